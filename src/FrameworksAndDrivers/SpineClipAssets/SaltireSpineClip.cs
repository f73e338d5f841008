/*
 * Wraps a native runtime object that stores a loop flag, an array of clip data, a rendered
 * direction and a length, without keeping any of that state in managed memory. On first use, the
 * static constructor resolves the native class and caches one handle per field and per method. The
 * properties use those field handles to find offsets and read or write the native object's memory
 * directly. GetClipData and GetLength forward to native methods and convert what comes back.
 * Instances only ever come from wrapping a native pointer that already exists.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using ST.Animations.ApplicationBusinessRules;
using ST.Geometry.Domain;
using System;
using Object = Il2CppSystem.Object;
using IntPtr = System.IntPtr;

namespace ST.Animations.FrameworksAndDrivers.SpineClipAssets;

/// <summary>
/// The wrapper holds only a pointer, so state changed through one wrapper shows up through any
/// other wrapper around the same native object.
/// </summary>
public class SaltireSpineClip : Object
{
  /// <summary>
  /// These handles stay unset until the static constructor fills them, and the properties depend on
  /// them for offsets.
  /// </summary>
  private static readonly IntPtr NativeFieldInfoPtr__useLoop;
  private static readonly IntPtr NativeFieldInfoPtr__clips;
  private static readonly IntPtr NativeFieldInfoPtr__renderedDirection;
  private static readonly IntPtr NativeFieldInfoPtr__length;
  /// <summary>
  /// Resolved by token together with the two method handles that follow.
  /// </summary>
  private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Il2CppReferenceArray_1_SpineClipData_IRenderedDirection_Boolean_0;
  private static readonly IntPtr NativeMethodInfoPtr_GetClipData_Public_Virtual_Final_New_SpineClipData_0;
  private static readonly IntPtr NativeMethodInfoPtr_GetLength_Public_Virtual_Final_New_Single_0;

  /// <summary>
  /// Invokes the native method on this object with an empty argument list.
  /// </summary>
  [CallerCount(0)]
  [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861558, XrefRangeEnd = 861564, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
  public virtual unsafe SpineClipData GetClipData()
  {
    IntPtr returnedException;
    IntPtr noAllocReturnValue = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetClipData_Public_Virtual_Final_New_SpineClipData_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out returnedException);
    // Any exception thrown on the native side surfaces here, before the returned pointer is used.
    Il2CppException.RaiseExceptionIfNecessary(returnedException);
    // Null comes back for a zero pointer; otherwise each call builds a new SpineClipData wrapper
    // around the same native result.
    return noAllocReturnValue == IntPtr.Zero ? null : new SpineClipData(noAllocReturnValue);
  }

  [CallerCount(0)]
  public virtual unsafe float GetLength()
  {
    IntPtr returnedException;
    var noAllocReturnValue = IL2CPP.il2cpp_runtime_invoke(SaltireSpineClip.NativeMethodInfoPtr_GetLength_Public_Virtual_Final_New_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out returnedException);
    Il2CppException.RaiseExceptionIfNecessary(returnedException);
    // The float arrives boxed; unboxing yields a pointer to the payload, which is then read as a
    // float.
    return *(float*) IL2CPP.il2cpp_object_unbox(noAllocReturnValue);
  }

  /// <summary>
  /// Runs once, before any member of the type is used. The class must be found and initialized
  /// first, because every field and method lookup below is made against that class pointer.
  /// </summary>
  static SaltireSpineClip()
  {
    Il2CppClassPointerStore<SaltireSpineClip>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers.SpineClipAssets", "SaltireSpineClip");
    IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SaltireSpineClip>.NativeClassPtr);
    SaltireSpineClip.NativeFieldInfoPtr__useLoop = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SaltireSpineClip>.NativeClassPtr, "_useLoop");
    SaltireSpineClip.NativeFieldInfoPtr__clips = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SaltireSpineClip>.NativeClassPtr, "_clips");
    SaltireSpineClip.NativeFieldInfoPtr__renderedDirection = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SaltireSpineClip>.NativeClassPtr, "_renderedDirection");
    SaltireSpineClip.NativeFieldInfoPtr__length = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SaltireSpineClip>.NativeClassPtr, "_length");
    SaltireSpineClip.NativeMethodInfoPtr__ctor_Public_Void_Il2CppReferenceArray_1_SpineClipData_IRenderedDirection_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SaltireSpineClip>.NativeClassPtr, 100663451);
    SaltireSpineClip.NativeMethodInfoPtr_GetClipData_Public_Virtual_Final_New_SpineClipData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SaltireSpineClip>.NativeClassPtr, 100663452);
    SaltireSpineClip.NativeMethodInfoPtr_GetLength_Public_Virtual_Final_New_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SaltireSpineClip>.NativeClassPtr, 100663453);
  }

  /// <summary>
  /// Attaches to a native object that already exists; nothing is allocated or constructed natively.
  /// </summary>
  public SaltireSpineClip(IntPtr pointer)
    : base(pointer)
  {
  }

  public unsafe bool _useLoop
  {
    get
    {
      // Finds the flag by adding the field offset to the object's base pointer, then reads one
      // byte in place.
      IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(SaltireSpineClip.NativeFieldInfoPtr__useLoop);
      return *(bool*) fieldAddress;
    }
    set
    {
      // Writes exactly one byte, 1 or 0, so neighboring fields are not overwritten.
      IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(SaltireSpineClip.NativeFieldInfoPtr__useLoop);
      *(sbyte*) fieldAddress = value ? (sbyte) 1 : (sbyte) 0;
    }
  }

  public unsafe Il2CppReferenceArray<SpineClipData> _clips
  {
    get
    {
      // The reference is read straight from the native object at the field's offset.
      IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(SaltireSpineClip.NativeFieldInfoPtr__clips);
      IntPtr pointer = *(IntPtr*) fieldAddress;
      // A zero slot gives null; otherwise the native array is wrapped in place, not copied.
      return pointer == IntPtr.Zero ? null : new Il2CppReferenceArray<SpineClipData>(pointer);
    }
    set
    {
      IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(SaltireSpineClip.NativeFieldInfoPtr__clips);
      // Stores through the garbage collector's write barrier so the collector keeps track of the
      // new reference; writing the raw pointer would bypass it.
      IL2CPP.il2cpp_gc_wbarrier_set_field(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), fieldAddress, IL2CPP.Il2CppObjectBaseToPtr(value));
    }
  }

  public unsafe IRenderedDirection _renderedDirection
  {
    get
    {
      IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(SaltireSpineClip.NativeFieldInfoPtr__renderedDirection);
      IntPtr pointer = *(IntPtr*) fieldAddress;
      // A non-zero reference is wrapped as IRenderedDirection regardless of its concrete native
      // type.
      return pointer == IntPtr.Zero ? null : new IRenderedDirection(pointer);
    }
    set
    {
      IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(SaltireSpineClip.NativeFieldInfoPtr__renderedDirection);
      IL2CPP.il2cpp_gc_wbarrier_set_field(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), fieldAddress, IL2CPP.Il2CppObjectBaseToPtr(value));
    }
  }

  public unsafe float _length
  {
    get
    {
      IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(SaltireSpineClip.NativeFieldInfoPtr__length);
      // A plain float field: reads and writes go straight to memory, and no barrier is needed
      // because no reference is stored.
      return *(float*) fieldAddress;
    }
    set
    {
      IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(SaltireSpineClip.NativeFieldInfoPtr__length);
      *(float*) fieldAddress = value;
    }
  }
}

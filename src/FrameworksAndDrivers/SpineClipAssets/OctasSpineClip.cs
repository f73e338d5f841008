/*
 * Exposes a native runtime object holding a clip array, a rendered direction, a loop flag and a
 * length to managed code through a thin wrapper that owns no data itself. The static constructor
 * looks up the native class once and caches handles for its fields and methods. The properties
 * then reach into the native object's memory at the offsets those field handles give. GetClipData
 * and GetLength call the native methods through the runtime and turn the results into managed
 * values. A wrapper is only ever built around an existing native pointer.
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
/// Every member goes through the native object behind this wrapper, so two wrappers around the same
/// pointer see the same field values.
/// </summary>
public class OctasSpineClip : Object
{
  /// <summary>
  /// Field handles are set once by the static constructor, and the properties ask them for the
  /// field's byte offset on every access.
  /// </summary>
  private static readonly IntPtr NativeFieldInfoPtr__clips;
  private static readonly IntPtr NativeFieldInfoPtr__renderedDirection;
  private static readonly IntPtr NativeFieldInfoPtr__useLoop;
  private static readonly IntPtr NativeFieldInfoPtr__length;
  /// <summary>
  /// The native constructor handle is resolved by token alongside the two method handles below.
  /// </summary>
  private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Il2CppReferenceArray_1_SpineClipData_IRenderedDirection_Boolean_0;
  private static readonly IntPtr NativeMethodInfoPtr_GetClipData_Public_Virtual_Final_New_SpineClipData_0;
  private static readonly IntPtr NativeMethodInfoPtr_GetLength_Public_Virtual_Final_New_Single_0;

  /// <summary>
  /// Calls the native method with no arguments, using this object's pointer as the receiver.
  /// </summary>
  [CallerCount(0)]
  [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861548, XrefRangeEnd = 861554, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
  public virtual unsafe SpineClipData GetClipData()
  {
    IntPtr returnedException;
    var noAllocReturnValue = IL2CPP.il2cpp_runtime_invoke(OctasSpineClip.NativeMethodInfoPtr_GetClipData_Public_Virtual_Final_New_SpineClipData_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out returnedException);
    // A native exception is rethrown here, before the result pointer is looked at, so a failed
    // call never yields a wrapper.
    Il2CppException.RaiseExceptionIfNecessary(returnedException);
    // A zero pointer becomes null; any other pointer gets a fresh SpineClipData wrapper on each
    // call.
    return noAllocReturnValue == IntPtr.Zero ? null : new SpineClipData(noAllocReturnValue);
  }

  [CallerCount(0)]
  public virtual unsafe float GetLength()
  {
    IntPtr returnedException;
    var noAllocReturnValue = IL2CPP.il2cpp_runtime_invoke(OctasSpineClip.NativeMethodInfoPtr_GetLength_Public_Virtual_Final_New_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out returnedException);
    Il2CppException.RaiseExceptionIfNecessary(returnedException);
    // The runtime returns the float boxed, so unboxing gives the address of the payload, which is
    // read as a float.
    return *(float*) IL2CPP.il2cpp_object_unbox(noAllocReturnValue);
  }

  /// <summary>
  /// Runs once before the type is first used; the class pointer must be stored and the class
  /// initialized before the field and method lookups, since each lookup takes that pointer.
  /// </summary>
  static OctasSpineClip()
  {
    Il2CppClassPointerStore<OctasSpineClip>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers.SpineClipAssets", "OctasSpineClip");
    IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<OctasSpineClip>.NativeClassPtr);
    OctasSpineClip.NativeFieldInfoPtr__clips = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OctasSpineClip>.NativeClassPtr, "_clips");
    OctasSpineClip.NativeFieldInfoPtr__renderedDirection = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OctasSpineClip>.NativeClassPtr, "_renderedDirection");
    OctasSpineClip.NativeFieldInfoPtr__useLoop = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OctasSpineClip>.NativeClassPtr, "_useLoop");
    OctasSpineClip.NativeFieldInfoPtr__length = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OctasSpineClip>.NativeClassPtr, "_length");
    OctasSpineClip.NativeMethodInfoPtr__ctor_Public_Void_Il2CppReferenceArray_1_SpineClipData_IRenderedDirection_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OctasSpineClip>.NativeClassPtr, 100663448);
    OctasSpineClip.NativeMethodInfoPtr_GetClipData_Public_Virtual_Final_New_SpineClipData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OctasSpineClip>.NativeClassPtr, 100663449);
    OctasSpineClip.NativeMethodInfoPtr_GetLength_Public_Virtual_Final_New_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OctasSpineClip>.NativeClassPtr, 100663450);
  }

  public unsafe Il2CppReferenceArray<SpineClipData> _clips
  {
    get
    {
      // The field address is the object's base pointer plus the field's offset, so the object is
      // read in place, not copied.
      IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(OctasSpineClip.NativeFieldInfoPtr__clips);
      IntPtr pointer = *(IntPtr*) fieldAddress;
      // An empty field comes back as null; otherwise the native array is wrapped without copying
      // its elements.
      return pointer == IntPtr.Zero ? null : new Il2CppReferenceArray<SpineClipData>(pointer);
    }
    set
    {
      IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(OctasSpineClip.NativeFieldInfoPtr__clips);
      // References are stored through the runtime's write barrier so the native garbage collector
      // learns of the new reference; a plain pointer write would bypass it.
      IL2CPP.il2cpp_gc_wbarrier_set_field(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), fieldAddress, IL2CPP.Il2CppObjectBaseToPtr(value));
    }
  }

  public unsafe IRenderedDirection _renderedDirection
  {
    get
    {
      IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(OctasSpineClip.NativeFieldInfoPtr__renderedDirection);
      IntPtr pointer = *(IntPtr*) fieldAddress;
      // A non-zero reference is wrapped as IRenderedDirection, whatever concrete type the native
      // object has.
      return pointer == IntPtr.Zero ? null : new IRenderedDirection(pointer);
    }
    set
    {
      IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(OctasSpineClip.NativeFieldInfoPtr__renderedDirection);
      IL2CPP.il2cpp_gc_wbarrier_set_field(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), fieldAddress, IL2CPP.Il2CppObjectBaseToPtr(value));
    }
  }

  public unsafe bool _useLoop
  {
    get
    {
      IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(OctasSpineClip.NativeFieldInfoPtr__useLoop);
      // The flag is read as a single byte in place.
      return *(bool*) fieldAddress;
    }
    set
    {
      // The bool is written as one byte, 1 for true and 0 for false, so no neighboring memory is
      // touched.
      IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(OctasSpineClip.NativeFieldInfoPtr__useLoop);
      *(sbyte*) fieldAddress = value ? (sbyte) 1 : (sbyte) 0;
    }
  }

  public unsafe float _length
  {
    get
    {
      IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(OctasSpineClip.NativeFieldInfoPtr__length);
      // A value field, so reads and writes touch the float directly with no write barrier.
      return *(float*) fieldAddress;
    }
    set
    {
      IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(OctasSpineClip.NativeFieldInfoPtr__length);
      *(float*) fieldAddress = value;
    }
  }

  /// <summary>
  /// Wraps an existing native object; no native constructor runs here.
  /// </summary>
  public OctasSpineClip(IntPtr pointer)
    : base(pointer)
  {
  }
}

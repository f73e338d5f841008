/*
 * Exposes a native IL2CPP object of the runtime class FullSpineClipAsset to managed code through a
 * wrapper that holds only the object's pointer. The static constructor resolves the class once,
 * then looks up its thirteen fields by name and seven methods by token, and every other member
 * depends on those handles. Field properties read or write the native object's memory directly at
 * offsets computed by FieldAddress, and reference writes go through SetReferenceField. Method
 * members put any arguments into a pointer array and call il2cpp_runtime_invoke, rethrow any
 * native exception, then wrap or unbox the result, turning a zero pointer into null.
 */
using System;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using ST.Animations.ApplicationBusinessRules;
using ST.Animations.FrameworksAndDrivers.AnimationClipAssets;
using ST.Animations.FrameworksAndDrivers.SpineClipAssets;
using ST.Geometry.Domain;
using Zenject;

namespace ST.Animations.FrameworksAndDrivers.SpineClipAssets;

/// <summary>
/// Derives from the SpineClipAsset wrapper, so the pointer constructor hands the native pointer to
/// the base, and CreateClip, GetSounds and ClipLength override members the base declares.
/// </summary>
public class FullSpineClipAsset : SpineClipAsset
{
    public unsafe bool _useSaltire
    {
        // The native bool is read as one byte through a bool pointer at the field's address. No
        // write barrier is needed for value fields like this, because they hold no object
        // reference.
        get { return *(bool*)(void*)FieldAddress(NativeFieldInfoPtr__useSaltire); }
        set { *(bool*)(void*)FieldAddress(NativeFieldInfoPtr__useSaltire) = value; }
    }

    public unsafe bool _useCross
    {
        get { return *(bool*)(void*)FieldAddress(NativeFieldInfoPtr__useCross); }
        set { *(bool*)(void*)FieldAddress(NativeFieldInfoPtr__useCross) = value; }
    }

    public unsafe bool _useLoop
    {
        get { return *(bool*)(void*)FieldAddress(NativeFieldInfoPtr__useLoop); }
        set { *(bool*)(void*)FieldAddress(NativeFieldInfoPtr__useLoop) = value; }
    }

    public unsafe DigitalDirectionType _digitalDirectionType
    {
        // Reads and writes the enum with the enum's own size, at the same kind of computed address
        // as the bool fields.
        get { return *(DigitalDirectionType*)(void*)FieldAddress(NativeFieldInfoPtr__digitalDirectionType); }
        set { *(DigitalDirectionType*)(void*)FieldAddress(NativeFieldInfoPtr__digitalDirectionType) = value; }
    }

    public SpineClipData _leftUpClipData
    {
        // Each read builds a new SpineClipData wrapper around the stored pointer, or returns null
        // when the field is zero. Two reads of the same field therefore give distinct managed
        // objects that point to one native object.
        get { return ReadClipData(NativeFieldInfoPtr__leftUpClipData); }
        // Stores the native pointer of value through the GC write barrier. Assigning null stores a
        // zero pointer.
        set { SetReferenceField(NativeFieldInfoPtr__leftUpClipData, value); }
    }

    public SpineClipData _upClipData
    {
        get { return ReadClipData(NativeFieldInfoPtr__upClipData); }
        set { SetReferenceField(NativeFieldInfoPtr__upClipData, value); }
    }

    public SpineClipData _rightUpClipData
    {
        get { return ReadClipData(NativeFieldInfoPtr__rightUpClipData); }
        set { SetReferenceField(NativeFieldInfoPtr__rightUpClipData, value); }
    }

    public SpineClipData _leftClipData
    {
        get { return ReadClipData(NativeFieldInfoPtr__leftClipData); }
        set { SetReferenceField(NativeFieldInfoPtr__leftClipData, value); }
    }

    public SpineClipData _rightClipData
    {
        get { return ReadClipData(NativeFieldInfoPtr__rightClipData); }
        set { SetReferenceField(NativeFieldInfoPtr__rightClipData, value); }
    }

    public SpineClipData _leftDownClipData
    {
        get { return ReadClipData(NativeFieldInfoPtr__leftDownClipData); }
        set { SetReferenceField(NativeFieldInfoPtr__leftDownClipData, value); }
    }

    public SpineClipData _downClipData
    {
        get { return ReadClipData(NativeFieldInfoPtr__downClipData); }
        set { SetReferenceField(NativeFieldInfoPtr__downClipData, value); }
    }

    public SpineClipData _rightDownClipData
    {
        get { return ReadClipData(NativeFieldInfoPtr__rightDownClipData); }
        set { SetReferenceField(NativeFieldInfoPtr__rightDownClipData, value); }
    }

    public Il2CppSystem.Collections.Generic.List<SerializedAnimationSound> _animationSounds
    {
        get
        {
            // Reads the raw pointer stored in the field without wrapping it, so the null case can
            // be checked first.
            IntPtr listPtr = ReadReferenceField(NativeFieldInfoPtr__animationSounds);
            if (listPtr == IntPtr.Zero)
            {
                return null;
            }
            // Wraps the pointer as an Il2CppSystem list, not a System list, so adding or removing
            // items through it changes the native list itself.
            return new Il2CppSystem.Collections.Generic.List<SerializedAnimationSound>(listPtr);
        }
        set { SetReferenceField(NativeFieldInfoPtr__animationSounds, value); }
    }

    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861441, XrefRangeEnd = 861442, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    [CallerCount(0)]
    public unsafe void ChangeUse()
    {
        // The returned pointer is discarded. The line stays only for the check the conversion
        // makes on this wrapper before the native call.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception;
        // Invokes the resolved method handle directly, with no virtual lookup, and passes null
        // because the method takes no arguments.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ChangeUse_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
        // Turns a nonzero native exception pointer into a managed throw, so a failing native call
        // never returns normally.
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861442, XrefRangeEnd = 861446, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    [CallerCount(0)]
    public override unsafe ISpineClipRepository CreateClip(DiContainer diContainer)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // Builds a one-slot argument array on the stack, and it lives only for this call. A null
        // diContainer becomes a zero pointer in that slot.
        IntPtr* args = stackalloc IntPtr[1];
        *args = IL2CPP.Il2CppObjectBaseToPtr(diContainer);
        // Looks up the override that belongs to the native object's actual runtime class, so a
        // subclass's implementation runs rather than this class's.
        IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CreateClip_Public_Virtual_ISpineClipRepository_DiContainer_0);
        IntPtr exception;
        IntPtr resultPtr = IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        // A zero result means the native method returned null, so no wrapper is built.
        if (resultPtr == IntPtr.Zero)
        {
            return null;
        }
        return new ISpineClipRepository(resultPtr);
    }

    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861446, XrefRangeEnd = 861459, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    [CallerCount(0)]
    public override unsafe Il2CppReferenceArray<AnimationSound> GetSounds()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // Resolves the virtual override in the same way as CreateClip before invoking it with no
        // arguments.
        IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetSounds_Public_Virtual_Il2CppReferenceArray_1_AnimationSound_0);
        IntPtr exception;
        IntPtr resultPtr = IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        if (resultPtr == IntPtr.Zero)
        {
            return null;
        }
        // Wraps the returned native array. Elements are wrapped as AnimationSound when they are
        // accessed.
        return new Il2CppReferenceArray<AnimationSound>(resultPtr);
    }

    public override unsafe float ClipLength
    {
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861459, XrefRangeEnd = 861460, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [CallerCount(0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_ClipLength_Public_Virtual_get_Single_0);
            IntPtr exception;
            IntPtr resultPtr = IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // il2cpp_runtime_invoke returns the float boxed, and unboxing gives a pointer to its
            // payload. The exception check above runs first, so a failing call throws before this
            // pointer is dereferenced.
            return *(float*)(void*)IL2CPP.il2cpp_object_unbox(resultPtr);
        }
    }

    /// <summary>
    /// Allocates a new native object first and passes its pointer to the pointer constructor so
    /// this wrapper is bound to it. Only then does it run the native parameterless constructor on
    /// it, which needs an existing object to run on.
    /// </summary>
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861523, XrefRangeEnd = 861538, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    [CallerCount(0)]
    public unsafe FullSpineClipAsset() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<FullSpineClipAsset>.NativeClassPtr))
    {
        IntPtr exception;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Calls the private native method of that name on this object with one
    /// SerializedAnimationSound argument and wraps the AnimationSound it returns, or returns null.
    /// </summary>
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861538, XrefRangeEnd = 861544, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    [CallerCount(0)]
    public unsafe AnimationSound _GetSounds_b__15_0(SerializedAnimationSound s)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr* args = stackalloc IntPtr[1];
        *args = IL2CPP.Il2CppObjectBaseToPtr(s);
        IntPtr exception;
        IntPtr resultPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__GetSounds_b__15_0_Private_AnimationSound_SerializedAnimationSound_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        if (resultPtr == IntPtr.Zero)
        {
            return null;
        }
        return new AnimationSound(resultPtr);
    }

    /// <summary>
    /// Runs once before any member of this class is used. It resolves and initialises the class
    /// before looking up fields and methods, because both lookups need the class pointer.
    /// </summary>
    static FullSpineClipAsset()
    {
        // The assembly, namespace and class names must match the runtime metadata exactly, or the
        // lookup cannot resolve the class.
        Il2CppClassPointerStore<FullSpineClipAsset>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers.SpineClipAssets", "FullSpineClipAsset");
        // Runs the native class's static initialisation so that its static state is set up before
        // any instance is created or invoked.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<FullSpineClipAsset>.NativeClassPtr);
        // Fields are found by their native names. A renamed native field would leave its handle
        // unresolved and break the matching property.
        NativeFieldInfoPtr__useSaltire = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FullSpineClipAsset>.NativeClassPtr, "_useSaltire");
        NativeFieldInfoPtr__useCross = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FullSpineClipAsset>.NativeClassPtr, "_useCross");
        NativeFieldInfoPtr__useLoop = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FullSpineClipAsset>.NativeClassPtr, "_useLoop");
        NativeFieldInfoPtr__digitalDirectionType = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FullSpineClipAsset>.NativeClassPtr, "_digitalDirectionType");
        NativeFieldInfoPtr__leftUpClipData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FullSpineClipAsset>.NativeClassPtr, "_leftUpClipData");
        NativeFieldInfoPtr__upClipData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FullSpineClipAsset>.NativeClassPtr, "_upClipData");
        NativeFieldInfoPtr__rightUpClipData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FullSpineClipAsset>.NativeClassPtr, "_rightUpClipData");
        NativeFieldInfoPtr__leftClipData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FullSpineClipAsset>.NativeClassPtr, "_leftClipData");
        NativeFieldInfoPtr__rightClipData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FullSpineClipAsset>.NativeClassPtr, "_rightClipData");
        NativeFieldInfoPtr__leftDownClipData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FullSpineClipAsset>.NativeClassPtr, "_leftDownClipData");
        NativeFieldInfoPtr__downClipData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FullSpineClipAsset>.NativeClassPtr, "_downClipData");
        NativeFieldInfoPtr__rightDownClipData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FullSpineClipAsset>.NativeClassPtr, "_rightDownClipData");
        NativeFieldInfoPtr__animationSounds = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FullSpineClipAsset>.NativeClassPtr, "_animationSounds");
        // Methods are found by metadata token rather than name, so each token must match the
        // loaded runtime metadata.
        NativeMethodInfoPtr_ChangeUse_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FullSpineClipAsset>.NativeClassPtr, 100663441);
        NativeMethodInfoPtr_CreateClip_Public_Virtual_ISpineClipRepository_DiContainer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FullSpineClipAsset>.NativeClassPtr, 100663442);
        NativeMethodInfoPtr_GetSounds_Public_Virtual_Il2CppReferenceArray_1_AnimationSound_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FullSpineClipAsset>.NativeClassPtr, 100663443);
        NativeMethodInfoPtr_get_ClipLength_Public_Virtual_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FullSpineClipAsset>.NativeClassPtr, 100663444);
        NativeMethodInfoPtr_CreateDefaultClipRepository_Private_ISpineClipRepository_DigitalDirectionType_IRenderedDirection_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FullSpineClipAsset>.NativeClassPtr, 100663445);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FullSpineClipAsset>.NativeClassPtr, 100663446);
        NativeMethodInfoPtr__GetSounds_b__15_0_Private_AnimationSound_SerializedAnimationSound_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FullSpineClipAsset>.NativeClassPtr, 100663447);
    }

    /// <summary>
    /// Binds a wrapper to an existing native object without running the native constructor. Code
    /// that receives pointers from native calls uses this path.
    /// </summary>
    public FullSpineClipAsset(IntPtr pointer) : base(pointer)
    {
    }

    private unsafe IntPtr FieldAddress(IntPtr fieldInfoPtr)
    {
        // Adds the field's offset, measured from the start of the native object, to the object's
        // address. For example, an object at 0x1000 with a field offset of 0x18 gives 0x1018.
        return (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(fieldInfoPtr));
    }

    private unsafe IntPtr ReadReferenceField(IntPtr fieldInfoPtr)
    {
        // Reads one pointer-sized value, which is how a reference field stores its object's
        // address.
        return *(IntPtr*)(void*)FieldAddress(fieldInfoPtr);
    }

    private SpineClipData ReadClipData(IntPtr fieldInfoPtr)
    {
        // Returns null for a zero pointer so callers never get a wrapper around nothing.
        IntPtr dataPtr = ReadReferenceField(fieldInfoPtr);
        if (dataPtr == IntPtr.Zero)
        {
            return null;
        }
        return new SpineClipData(dataPtr);
    }

    private unsafe void SetReferenceField(IntPtr fieldInfoPtr, Il2CppObjectBase value)
    {
        IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // Writes through il2cpp_gc_wbarrier_set_field rather than a plain store, so the garbage
        // collector is told of the new reference held by this object.
        IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (IntPtr)((byte*)thisPtr + (int)IL2CPP.il2cpp_field_get_offset(fieldInfoPtr)), IL2CPP.Il2CppObjectBaseToPtr(value));
    }

    /// <summary>
    /// Native field handles, assigned once in the static constructor and then passed to
    /// il2cpp_field_get_offset on every property access.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__useSaltire;

    private static readonly IntPtr NativeFieldInfoPtr__useCross;

    private static readonly IntPtr NativeFieldInfoPtr__useLoop;

    private static readonly IntPtr NativeFieldInfoPtr__digitalDirectionType;

    private static readonly IntPtr NativeFieldInfoPtr__leftUpClipData;

    private static readonly IntPtr NativeFieldInfoPtr__upClipData;

    private static readonly IntPtr NativeFieldInfoPtr__rightUpClipData;

    private static readonly IntPtr NativeFieldInfoPtr__leftClipData;

    private static readonly IntPtr NativeFieldInfoPtr__rightClipData;

    private static readonly IntPtr NativeFieldInfoPtr__leftDownClipData;

    private static readonly IntPtr NativeFieldInfoPtr__downClipData;

    private static readonly IntPtr NativeFieldInfoPtr__rightDownClipData;

    private static readonly IntPtr NativeFieldInfoPtr__animationSounds;

    /// <summary>
    /// Native method handles, assigned once in the static constructor. ChangeUse and
    /// _GetSounds_b__15_0 invoke their handles directly, while the virtual members use theirs only
    /// to find the runtime override.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_ChangeUse_Private_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_CreateClip_Public_Virtual_ISpineClipRepository_DiContainer_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetSounds_Public_Virtual_Il2CppReferenceArray_1_AnimationSound_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_ClipLength_Public_Virtual_get_Single_0;

    private static readonly IntPtr NativeMethodInfoPtr_CreateDefaultClipRepository_Private_ISpineClipRepository_DigitalDirectionType_IRenderedDirection_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr__GetSounds_b__15_0_Private_AnimationSound_SerializedAnimationSound_0;
}

/*
 * Wraps a native IL2CPP object of the asset class so that managed code can call its CreateClip,
 * GetSounds and ClipLength members. The static constructor runs first. It resolves the native
 * class pointer and one method-info pointer per member. Each of the three virtual members then
 * looks up this object's override of its pointer and invokes it through the runtime. It rethrows
 * any native exception, then wraps or unboxes the returned pointer.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using ST.Animations.ApplicationBusinessRules;
using UnityEngine;
using Zenject;

namespace ST.Animations.FrameworksAndDrivers.SpineClipAssets;

public class SpineClipAsset : ScriptableObject
{
    /// <summary>
    /// These method-info handles are assigned once by the static constructor and read unchecked by
    /// the instance members.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_CreateClip_Public_Abstract_Virtual_New_ISpineClipRepository_DiContainer_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetSounds_Public_Abstract_Virtual_New_Il2CppReferenceArray_1_AnimationSound_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_ClipLength_Public_Abstract_Virtual_New_get_Single_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;

    [CallerCount(0)]
    public virtual unsafe ISpineClipRepository CreateClip(DiContainer diContainer)
    {
        // Fails early if this wrapper holds no native object, before any argument is marshalled.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // A one-slot argument array lives on the stack. A null diContainer is passed as a zero
        // pointer.
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(diContainer);
        // The virtual-method lookup makes the native subclass override run instead of the abstract
        // base entry.
        var intPtr = IL2CPP.il2cpp_runtime_invoke(
            IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this),
                NativeMethodInfoPtr_CreateClip_Public_Abstract_Virtual_New_ISpineClipRepository_DiContainer_0),
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
        // A native exception becomes a managed throw here, before the result pointer is used.
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // A zero result pointer maps to null instead of a wrapper around nothing.
        return (intPtr != IntPtr.Zero) ? new ISpineClipRepository(intPtr) : null;
    }

    [CallerCount(0)]
    public virtual unsafe Il2CppReferenceArray<AnimationSound> GetSounds()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // The method takes no arguments, so a null argument pointer is passed.
        IntPtr* ptr = null;
        var intPtr = IL2CPP.il2cpp_runtime_invoke(
            IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this),
                NativeMethodInfoPtr_GetSounds_Public_Abstract_Virtual_New_Il2CppReferenceArray_1_AnimationSound_0),
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return (intPtr != IntPtr.Zero)
            ? new Il2CppReferenceArray<AnimationSound>(intPtr)
            : null;
    }

    public virtual unsafe float ClipLength
    {
        [CallerCount(0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* ptr = null;
            var returnValue = IL2CPP.il2cpp_runtime_invoke(
                IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this),
                    NativeMethodInfoPtr_get_ClipLength_Public_Abstract_Virtual_New_get_Single_0),
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The runtime returns the float boxed. Unboxing yields a pointer to the raw value,
            // which is read directly.
            return *(float*)(nint)IL2CPP.il2cpp_object_unbox(returnValue);
        }
    }

    [CallerCount(56)]
    [CachedScanResults(RefRangeStart = 91214, RefRangeEnd = 91270, XrefRangeStart = 91214, XrefRangeEnd = 91270,
        MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe SpineClipAsset()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SpineClipAsset>.NativeClassPtr))
    {
        // The chained constructor has already allocated the native object. Here the native
        // constructor is invoked directly, with no virtual lookup.
        IntPtr* ptr = null;
        var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0,
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    static SpineClipAsset()
    {
        Il2CppClassPointerStore<SpineClipAsset>.NativeClassPtr =
            IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll",
                "ST.Animations.FrameworksAndDrivers.SpineClipAssets", "SpineClipAsset");
        // Initializes the native class before its methods are looked up by token.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SpineClipAsset>.NativeClassPtr);
        NativeMethodInfoPtr_CreateClip_Public_Abstract_Virtual_New_ISpineClipRepository_DiContainer_0 =
            IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpineClipAsset>.NativeClassPtr, 100663454);
        NativeMethodInfoPtr_GetSounds_Public_Abstract_Virtual_New_Il2CppReferenceArray_1_AnimationSound_0 =
            IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpineClipAsset>.NativeClassPtr, 100663455);
        NativeMethodInfoPtr_get_ClipLength_Public_Abstract_Virtual_New_get_Single_0 =
            IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpineClipAsset>.NativeClassPtr, 100663456);
        NativeMethodInfoPtr__ctor_Protected_Void_0 =
            IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpineClipAsset>.NativeClassPtr, 100663457);
    }

    /// <summary>
    /// Wraps an existing native pointer without allocating or running the native constructor. The
    /// parameterless constructor chains through this.
    /// </summary>
    public SpineClipAsset(IntPtr pointer) : base(pointer)
    {
    }
}

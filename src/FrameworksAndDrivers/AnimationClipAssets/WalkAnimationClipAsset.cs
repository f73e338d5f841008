/*
 * Wraps a native animation clip asset that holds two nested clip assets, `_idle` and `_move`, and
 * overrides the repository factory of its base `AnimationClipAsset`. The static constructor
 * resolves the class, both field handles and two method handles. The field properties read and
 * write native memory at the resolved offsets. The factory dispatches through the native virtual
 * table, passing one container argument, and rethrows any native exception. The parameterless
 * constructor allocates the native object before running its native constructor.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using ST.Animation.Domain;
using ST.Animations.FrameworksAndDrivers;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;

namespace ST.Animations.FrameworksAndDrivers.AnimationClipAssets;

/// <summary>
/// Managed proxy whose state is native; the `_idle` and `_move` values are read from native memory
/// on every access.
/// </summary>
public class WalkAnimationClipAsset : AnimationClipAsset
{
    /// <summary>
    /// Field handles, resolved by field name; each property reads its byte offset from them.
    /// </summary>
    [NonSerialized]
    private static readonly nint NativeFieldInfoPtr__idle;
    [NonSerialized]
    private static readonly nint NativeFieldInfoPtr__move;
    /// <summary>
    /// Method handles resolved by metadata token, so the token values must match the loaded
    /// assembly.
    /// </summary>
    [NonSerialized]
    private static readonly nint NativeMethodInfoPtr_CreateAnimationClipRepository_Public_Virtual_IAnimationClipRepository_IAnimationContainer_0;
    [NonSerialized]
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    /// <summary>
    /// Runs once before first use, so the handles are ready before any property or method touches
    /// them.
    /// </summary>
    static WalkAnimationClipAsset()
    {
        Il2CppClassPointerStore<WalkAnimationClipAsset>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers.AnimationClipAssets", "WalkAnimationClipAsset");
        // Triggers the native class's static initialisation before any of its fields or methods
        // are used.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<WalkAnimationClipAsset>.NativeClassPtr);
        NativeFieldInfoPtr__idle = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<WalkAnimationClipAsset>.NativeClassPtr, "_idle");
        NativeFieldInfoPtr__move = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<WalkAnimationClipAsset>.NativeClassPtr, "_move");
        NativeMethodInfoPtr_CreateAnimationClipRepository_Public_Virtual_IAnimationClipRepository_IAnimationContainer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WalkAnimationClipAsset>.NativeClassPtr, 100663573);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WalkAnimationClipAsset>.NativeClassPtr, 100663574);
    }

    /// <summary>
    /// Binds this proxy to an existing native object; no native constructor runs.
    /// </summary>
    public WalkAnimationClipAsset(global::System.IntPtr pointer) : base(pointer)
    {
    }

    public unsafe global::ST.Animations.FrameworksAndDrivers.AnimationClipAssets.AnimationClipAsset _idle
    {
        get
        {
            IntPtr ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__idle));
            // The field stores a pointer to another native object.
            IntPtr value = *(IntPtr*)(void*)ptr;
            // The result is always wrapped as the base `AnimationClipAsset` type, even when the
            // native object is of a derived class; a zero pointer gives null.
            return (value == IntPtr.Zero) ? null : new global::ST.Animations.FrameworksAndDrivers.AnimationClipAssets.AnimationClipAsset(value);
        }
        set
        {
            IntPtr value2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Stores the reference through the GC write barrier so the collector records it; a
            // plain pointer write would skip that step.
            IL2CPP.il2cpp_gc_wbarrier_set_field(value2, (IntPtr)((byte*)value2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__idle)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe global::ST.Animations.FrameworksAndDrivers.AnimationClipAssets.AnimationClipAsset _move
    {
        get
        {
            IntPtr ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__move));
            IntPtr value = *(IntPtr*)(void*)ptr;
            // Same mapping as `_idle`: zero gives null, otherwise a new base-typed wrapper is
            // created on each read.
            return (value == IntPtr.Zero) ? null : new global::ST.Animations.FrameworksAndDrivers.AnimationClipAssets.AnimationClipAsset(value);
        }
        set
        {
            IntPtr value2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Goes through the write barrier for the same reason as the `_idle` setter.
            IL2CPP.il2cpp_gc_wbarrier_set_field(value2, (IntPtr)((byte*)value2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__move)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Builds the repository natively and wraps the result, which is null when the native call
    /// returns a zero pointer.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 862351, XrefRangeEnd = 862361, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe global::ST.Animation.Domain.IAnimationClipRepository CreateAnimationClipRepository(global::ST.Animations.FrameworksAndDrivers.IAnimationContainer container)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception;
        // One stack slot holds the single argument, the native pointer of `container`, which is
        // passed as the argument array.
        IntPtr* ptr = stackalloc nint[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(container);
        // `il2cpp_object_get_virtual_method` resolves the handle against this object's runtime
        // class, so a native override in a subclass is the one invoked.
        IntPtr obj = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CreateAnimationClipRepository_Public_Virtual_IAnimationClipRepository_IAnimationContainer_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
        // Any exception raised by the native method is rethrown here, before the result is used.
        Il2CppException.RaiseExceptionIfNecessary(exception);
        return (obj == IntPtr.Zero) ? null : new global::ST.Animation.Domain.IAnimationClipRepository(obj);
    }

    /// <summary>
    /// Allocation comes first, through the chained pointer constructor; then the native
    /// parameterless constructor runs on that object, with a null argument array.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe WalkAnimationClipAsset() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<WalkAnimationClipAsset>.NativeClassPtr))
    {
        IntPtr exception;
        IntPtr* ptr = null;
        IntPtr obj = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
        // Rethrows a native constructor failure so a half-built object is not returned silently.
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }
}

/*
 * Wraps a native IL2CPP object that pairs a float `_normalizedTime` with a `SerializedSoundData`
 * reference, and exposes one native method that builds a `NormalizedAnimationSound`. The static
 * constructor resolves the native class, its field handles and its method handles once. Every
 * later member relies on those handles: properties read or write raw memory at the field's native
 * offset, and methods call through `il2cpp_runtime_invoke`. Native exceptions come back through an
 * out pointer and are rethrown as managed exceptions.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using CriwareExtensions;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;

namespace ST.Animations.FrameworksAndDrivers.AnimationClipAssets;

/// <summary>
/// Managed proxy over a native object; its state lives in native memory, and this instance only
/// holds the pointer to it.
/// </summary>
[Serializable]
public class SerializedAnimationSound : Il2CppSystem.Object
{
    /// <summary>
    /// Native field handles; each property access reads the field's byte offset from its handle.
    /// </summary>
    [NonSerialized]
    private static readonly nint NativeFieldInfoPtr__normalizedTime;
    [NonSerialized]
    private static readonly nint NativeFieldInfoPtr__soundData;
    /// <summary>
    /// Native method handles used as call targets; they are found by metadata token, so a token
    /// must match the loaded assembly or the lookup gets the wrong method.
    /// </summary>
    [NonSerialized]
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    [NonSerialized]
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_SerializedSoundData_Single_0;
    [NonSerialized]
    private static readonly nint NativeMethodInfoPtr_CreateNormalizedAnimationSound_Public_NormalizedAnimationSound_0;
    [NonSerialized]
    private static readonly nint NativeMethodInfoPtr_CreateAnimationSound_Public_AnimationSound_Single_0;

    /// <summary>
    /// Runs once, before any member is used, so every handle below is ready before the first
    /// property access or call.
    /// </summary>
    static SerializedAnimationSound()
    {
        Il2CppClassPointerStore<SerializedAnimationSound>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers.AnimationClipAssets", "SerializedAnimationSound");
        // Runs the native class's own static initialisation before its fields and methods are
        // looked up or used.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SerializedAnimationSound>.NativeClassPtr);
        NativeFieldInfoPtr__normalizedTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SerializedAnimationSound>.NativeClassPtr, "_normalizedTime");
        NativeFieldInfoPtr__soundData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SerializedAnimationSound>.NativeClassPtr, "_soundData");
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SerializedAnimationSound>.NativeClassPtr, 100663569);
        NativeMethodInfoPtr__ctor_Public_Void_SerializedSoundData_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SerializedAnimationSound>.NativeClassPtr, 100663570);
        NativeMethodInfoPtr_CreateNormalizedAnimationSound_Public_NormalizedAnimationSound_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SerializedAnimationSound>.NativeClassPtr, 100663571);
        NativeMethodInfoPtr_CreateAnimationSound_Public_AnimationSound_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SerializedAnimationSound>.NativeClassPtr, 100663572);
    }

    /// <summary>
    /// Wraps an already existing native object without running any native constructor.
    /// </summary>
    public SerializedAnimationSound(global::System.IntPtr pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Builds a new native object in two steps: `il2cpp_object_new` allocates it and binds this
    /// wrapper through the pointer constructor, and only then is the native parameterless
    /// constructor invoked on it.
    /// </summary>
    [CallerCount(1864)]
    [CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe SerializedAnimationSound() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SerializedAnimationSound>.NativeClassPtr))
    {
        IntPtr exception;
        // The native constructor takes no arguments, so a null argument array is passed.
        IntPtr* ptr = null;
        IntPtr obj = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
        // Turns a native exception reported through the out pointer into a managed throw; without
        // this call a failing constructor would go unnoticed.
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    public unsafe global::System.Single _normalizedTime
    {
        get
        {
            // The field's address is the object's base pointer plus the offset from the field
            // handle.
            IntPtr ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__normalizedTime));
            // A float is a value type, so it is read directly from memory with no wrapper.
            return *(float*)ptr;
        }
        set
        {
            *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__normalizedTime)) = value;
        }
    }

    public unsafe global::CriwareExtensions.SerializedSoundData _soundData
    {
        get
        {
            IntPtr ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__soundData));
            // The field holds a raw pointer to another native object.
            IntPtr value = *(IntPtr*)(void*)ptr;
            // A zero pointer maps to null; otherwise a fresh wrapper is built on each read, so two
            // reads are not the same managed instance.
            return (value == IntPtr.Zero) ? null : new global::CriwareExtensions.SerializedSoundData(value);
        }
        set
        {
            IntPtr value2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // A reference is stored through the GC write barrier rather than a plain memory write,
            // so the garbage collector records the new reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(value2, (IntPtr)((byte*)value2 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__soundData)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 862343, RefRangeEnd = 862345, XrefRangeStart = 862337, XrefRangeEnd = 862343, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe global::ST.Animations.ApplicationBusinessRules.NormalizedAnimationSound CreateNormalizedAnimationSound()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception;
        IntPtr* ptr = null;
        // Calls the method handle directly, with no virtual lookup, and passes no arguments.
        IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CreateNormalizedAnimationSound_Public_NormalizedAnimationSound_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        // A zero result maps to null; any other result is wrapped as a new proxy.
        return (value == IntPtr.Zero) ? null : new global::ST.Animations.ApplicationBusinessRules.NormalizedAnimationSound(value);
    }
}

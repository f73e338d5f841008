/*
 * Wraps a native IL2CPP object of class WalkAndDashAnimationClip so managed code can reach its
 * fields and methods. The static constructor must run first: it finds the class, runs its native
 * static initialization, and caches the field and method handles that every accessor and method
 * below relies on. Each property finds its field by adding the runtime-reported offset to the
 * object's base address. Each method forwards the call through il2cpp_runtime_invoke and rethrows
 * any native exception as a managed one. Reference-typed results come back as fresh wrapper
 * objects, or as null when the native pointer is zero.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using ST.Animation.Domain;
using ST.Geometry.Domain;
using UnityEngine;
using Object = Il2CppSystem.Object;

namespace ST.Animations.FrameworksAndDrivers.AnimationClips;

public class WalkAndDashAnimationClip : Object
{
    /// <summary>
    /// Field handle set once by the static constructor; the byte offset itself is queried from the
    /// runtime on every get and set.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr__worldDirection;

    private static readonly nint NativeFieldInfoPtr__walkAnimation;

    private static readonly nint NativeFieldInfoPtr__runAnimation;

    private static readonly nint NativeFieldInfoPtr__runThreshold;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_IRenderedDirection_IAnimationClipRepository_IAnimationClipRepository_Single_0;

    private static readonly nint NativeMethodInfoPtr_Initialize_Public_Virtual_Final_New_Void_0;

    private static readonly nint NativeMethodInfoPtr_GetAnimation_Public_Virtual_Final_New_AnimationClip_0;

    private static readonly nint NativeMethodInfoPtr_GetFlip_Public_Virtual_Final_New_Boolean_0;

    public unsafe IRenderedDirection _worldDirection
    {
        get
        {
            nint intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__worldDirection));
            IntPtr intPtr2 = *(IntPtr*)intPtr;
            // A zero pointer becomes null; otherwise a new wrapper is built on each read, so two
            // reads give distinct managed objects over the same native object and must not be
            // compared by reference.
            return (intPtr2 == IntPtr.Zero) ? null : new IRenderedDirection(intPtr2);
        }
        set
        {
            IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
            // Stores through the GC write barrier so the collector learns of the new reference; a
            // null value converts to a zero pointer and clears the field.
            IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (IntPtr)((byte*)obj + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__worldDirection)), ptr);
        }
    }

    public unsafe IAnimationClipRepository _walkAnimation
    {
        get
        {
            nint intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__walkAnimation));
            IntPtr intPtr2 = *(IntPtr*)intPtr;
            // Same read pattern as _worldDirection: null for a zero pointer, otherwise a new
            // repository wrapper on each read.
            return (intPtr2 == IntPtr.Zero) ? null : new IAnimationClipRepository(intPtr2);
        }
        set
        {
            IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
            // Barriered store, as for _worldDirection.
            IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (IntPtr)((byte*)obj + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__walkAnimation)), ptr);
        }
    }

    public unsafe IAnimationClipRepository _runAnimation
    {
        get
        {
            nint intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__runAnimation));
            IntPtr intPtr2 = *(IntPtr*)intPtr;
            // Read as for _walkAnimation, but at the _runAnimation field's offset.
            return (intPtr2 == IntPtr.Zero) ? null : new IAnimationClipRepository(intPtr2);
        }
        set
        {
            IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
            // Barriered store, as for the other reference fields.
            IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (IntPtr)((byte*)obj + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__runAnimation)), ptr);
        }
    }

    /// <summary>
    /// A float is stored inline in the object, so it is read and written in place with no wrapper
    /// and no write barrier.
    /// </summary>
    public unsafe float _runThreshold
    {
        get
        {
            IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint intPtr = (IntPtr)((byte*)obj + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__runThreshold));
            byte* value = (byte*)intPtr;
            // Reinterprets the four bytes at the field address as a float.
            return *(float*)value;
        }
        set
        {
            IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint intPtr = (IntPtr)((byte*)obj + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__runThreshold));
            byte* value2 = (byte*)intPtr;
            *(float*)value2 = value;
        }
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861985, XrefRangeEnd = 861991, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe virtual void Initialize()
    {
        // Called only for its null-pointer check on this wrapper; the returned pointer is
        // discarded and fetched again for the invoke.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        // The argument array is null because the native method takes no parameters; exc receives
        // any thrown native exception.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Initialize_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
        // Turns a non-zero exception pointer into a managed exception before the method returns.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861991, XrefRangeEnd = 862004, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe virtual AnimationClip GetAnimation()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetAnimation_Public_Virtual_Final_New_AnimationClip_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // The clip is wrapped only when the native call returned a non-zero pointer.
        return (intPtr == IntPtr.Zero) ? null : new AnimationClip(intPtr);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 862004, XrefRangeEnd = 862017, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe virtual bool GetFlip()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetFlip_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // The bool comes back as a boxed object; unboxing yields a pointer to its payload, which
        // is read as a bool.
        return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    static WalkAndDashAnimationClip()
    {
        // Looks up the native class by assembly file, namespace and class name; the field and
        // method lookups below all depend on this pointer.
        Il2CppClassPointerStore<WalkAndDashAnimationClip>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers.AnimationClips", "WalkAndDashAnimationClip");
        // Runs the class's native static initializer before any handles are fetched or members
        // used.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<WalkAndDashAnimationClip>.NativeClassPtr);
        NativeFieldInfoPtr__worldDirection = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<WalkAndDashAnimationClip>.NativeClassPtr, "_worldDirection");
        NativeFieldInfoPtr__walkAnimation = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<WalkAndDashAnimationClip>.NativeClassPtr, "_walkAnimation");
        NativeFieldInfoPtr__runAnimation = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<WalkAndDashAnimationClip>.NativeClassPtr, "_runAnimation");
        NativeFieldInfoPtr__runThreshold = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<WalkAndDashAnimationClip>.NativeClassPtr, "_runThreshold");
        // Method handles are resolved by metadata token rather than by name.
        NativeMethodInfoPtr__ctor_Public_Void_IRenderedDirection_IAnimationClipRepository_IAnimationClipRepository_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WalkAndDashAnimationClip>.NativeClassPtr, 100663546);
        NativeMethodInfoPtr_Initialize_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WalkAndDashAnimationClip>.NativeClassPtr, 100663547);
        NativeMethodInfoPtr_GetAnimation_Public_Virtual_Final_New_AnimationClip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WalkAndDashAnimationClip>.NativeClassPtr, 100663548);
        NativeMethodInfoPtr_GetFlip_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WalkAndDashAnimationClip>.NativeClassPtr, 100663549);
    }

    /// <summary>
    /// Wraps an existing native object at this pointer; no native object is allocated and no native
    /// constructor runs.
    /// </summary>
    public WalkAndDashAnimationClip(IntPtr pointer)
        : base(pointer)
    {
    }
}

/*
 * Gives managed code access to a native IL2CPP object of class AnimationClip2D: its two reference
 * fields and its four native methods. The static constructor must run first. It finds the class
 * pointer, runs the class's native static initialization, and stores field and method handles in
 * static fields that every member below reads. Field accessors read and write object memory
 * directly at the offset the runtime reports. The constructors and methods pass a cached method
 * handle, the object pointer and an argument array to il2cpp_runtime_invoke, and raise any native
 * exception as a managed one.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;

namespace ST.Animations.FrameworksAndDrivers.AnimationClips
{
    public class AnimationClip2D : Il2CppSystem.Object
    {
        // Fields
        private static readonly IntPtr NativeFieldInfoPtr__renderedDirection;
        /// <summary>
        /// Each handle is assigned once in the static constructor and is then only read by the
        /// matching accessor or method below.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__animationClip;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_IRenderedDirection_AnimationClip_0;
        private static readonly IntPtr NativeMethodInfoPtr_Initialize_Public_Virtual_Final_New_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_GetAnimation_Public_Virtual_Final_New_AnimationClip_0;
        private static readonly IntPtr NativeMethodInfoPtr_GetFlip_Public_Virtual_Final_New_Boolean_0;

        // Properties
        public unsafe ST.Geometry.Domain.IRenderedDirection _renderedDirection
        {
            get
            {
                // The field's address is the object pointer plus the offset the runtime reports
                // for this field, and that slot holds a raw object pointer.
                var __this = (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__renderedDirection));
                var __result = *(IntPtr*) __this;
                // A zero pointer becomes null. Otherwise a new wrapper is built on every read, so
                // two reads give two wrapper instances over the same native object.
                return __result == IntPtr.Zero ? null : new ST.Geometry.Domain.IRenderedDirection(__result);
            }
            set
            {
                var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The store goes through il2cpp_gc_wbarrier_set_field instead of a plain pointer
                // write, so the native garbage collector records the new reference.
                // Il2CppObjectBaseToPtr, unlike the NotNull variant, also accepts a null value.
                IL2CPP.il2cpp_gc_wbarrier_set_field(__this, (IntPtr) ((byte*) __this + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__renderedDirection)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        public unsafe UnityEngine.AnimationClip _animationClip
        {
            get
            {
                var __this = (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationClip));
                var __result = *(IntPtr*) __this;
                // Same rule as the other getter: zero gives null, and any other pointer gets a new
                // AnimationClip wrapper each time.
                return __result == IntPtr.Zero ? null : new UnityEngine.AnimationClip(__result);
            }
            set
            {
                var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(__this, (IntPtr) ((byte*) __this + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationClip)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        // Constructors
        static AnimationClip2D()
        {
            // The class is looked up by assembly file, namespace and class name. Every handle
            // below is resolved against this pointer, so this assignment must come first.
            Il2CppClassPointerStore<AnimationClip2D>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers.AnimationClips", "AnimationClip2D");
            // Runs the native class's static initialization before any field or method handle is
            // fetched or invoked.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AnimationClip2D>.NativeClassPtr);
            NativeFieldInfoPtr__renderedDirection = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimationClip2D>.NativeClassPtr, "_renderedDirection");
            NativeFieldInfoPtr__animationClip = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimationClip2D>.NativeClassPtr, "_animationClip");
            // Methods are resolved by metadata token, not by name, so these numbers must match the
            // metadata of the loaded assembly.
            NativeMethodInfoPtr__ctor_Public_Void_IRenderedDirection_AnimationClip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationClip2D>.NativeClassPtr, 100663508);
            NativeMethodInfoPtr_Initialize_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationClip2D>.NativeClassPtr, 100663509);
            NativeMethodInfoPtr_GetAnimation_Public_Virtual_Final_New_AnimationClip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationClip2D>.NativeClassPtr, 100663510);
            NativeMethodInfoPtr_GetFlip_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationClip2D>.NativeClassPtr, 100663511);
        }

        /// <summary>
        /// Wraps a native object pointer that already exists without running any native
        /// constructor. The two-argument constructor chains here after allocating.
        /// </summary>
        public AnimationClip2D(IntPtr pointer) : base(pointer)
        {
        }

        [CallerCount(93)]
        [CachedScanResults(RefRangeStart = 38016, RefRangeEnd = 38109, XrefRangeStart = 38016, XrefRangeEnd = 38109, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe AnimationClip2D(ST.Geometry.Domain.IRenderedDirection renderedDirection, UnityEngine.AnimationClip animationClip) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AnimationClip2D>.NativeClassPtr))
        {
            // The this(...) call has already allocated an uninitialized native instance. The body
            // now runs the native constructor on it, passing both arguments as raw pointers in a
            // two-slot stack array.
            IntPtr* __args = stackalloc IntPtr[2];
            __args[0] = IL2CPP.Il2CppObjectBaseToPtr(renderedDirection);
            __args[1] = IL2CPP.Il2CppObjectBaseToPtr(animationClip);
            var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_IRenderedDirection_AnimationClip_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) __args, out var __exception);
            // If the native constructor threw, __exception is non-zero and is raised here as a
            // managed exception.
            Il2CppException.RaiseExceptionIfNecessary(__exception);
        }

        // Methods
        [CallerCount(11418)]
        [CachedScanResults(RefRangeStart = 5179, RefRangeEnd = 16597, XrefRangeStart = 5179, XrefRangeEnd = 16597, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public virtual unsafe void Initialize()
        {
            var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // A method without parameters receives a null argument array.
            void** __args = null;
            // Dispatches through the cached handle for the native Initialize. The returned pointer
            // is not read because the method returns void.
            var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Initialize_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) __args, out var __exception);
            Il2CppException.RaiseExceptionIfNecessary(__exception);
        }

        [CallerCount(10)]
        [CachedScanResults(RefRangeStart = 3009, RefRangeEnd = 3019, XrefRangeStart = 3009, XrefRangeEnd = 3019, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public virtual unsafe UnityEngine.AnimationClip GetAnimation()
        {
            var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            void** __args = null;
            var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetAnimation_Public_Virtual_Final_New_AnimationClip_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) __args, out var __exception);
            Il2CppException.RaiseExceptionIfNecessary(__exception);
            // The native method returns an object pointer directly. Zero maps to null, and any
            // other pointer gets a new AnimationClip wrapper.
            return __result == IntPtr.Zero ? null : new UnityEngine.AnimationClip(__result);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861872, XrefRangeEnd = 861875, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public virtual unsafe bool GetFlip()
        {
            var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            void** __args = null;
            var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetFlip_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) __args, out var __exception);
            Il2CppException.RaiseExceptionIfNecessary(__exception);
            // Value-type results come back boxed, so the boolean is read by unboxing the returned
            // object and dereferencing the data pointer as bool.
            return *(bool*) IL2CPP.il2cpp_object_unbox(__result);
        }
    }
}

/*
 * Gives managed code access to a native IL2CPP object of class MirrorAnimationClip2D. It has the
 * same two fields and the same four methods as AnimationClip2D, but they resolve against a
 * different native class and different method tokens, so the two wrappers cannot be swapped for
 * each other. The static constructor sets up the class pointer and caches every handle before any
 * member runs. Field getters and setters work directly on object memory at runtime-reported
 * offsets. The constructor and methods call the native code through il2cpp_runtime_invoke and
 * raise native exceptions in managed code.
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
    public class MirrorAnimationClip2D : Il2CppSystem.Object
    {
        // Fields
        private static readonly IntPtr NativeFieldInfoPtr__renderedDirection;
        /// <summary>
        /// Like the other handles here, this one is written only by the static constructor and read
        /// by the accessor of the same field.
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
                // The object pointer plus this field's runtime offset gives the slot that holds
                // the referenced object's raw pointer.
                var __this = (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__renderedDirection));
                var __result = *(IntPtr*) __this;
                // A zero slot yields null, and any other value is wrapped in a new instance on
                // each read.
                return __result == IntPtr.Zero ? null : new ST.Geometry.Domain.IRenderedDirection(__result);
            }
            set
            {
                var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The write barrier call lets the native garbage collector see the new reference.
                // A plain pointer store here would skip that step.
                IL2CPP.il2cpp_gc_wbarrier_set_field(__this, (IntPtr) ((byte*) __this + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__renderedDirection)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        public unsafe UnityEngine.AnimationClip _animationClip
        {
            get
            {
                var __this = (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationClip));
                var __result = *(IntPtr*) __this;
                // A zero pointer means no clip is set and returns null; any other pointer gets a
                // new wrapper per read.
                return __result == IntPtr.Zero ? null : new UnityEngine.AnimationClip(__result);
            }
            set
            {
                var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(__this, (IntPtr) ((byte*) __this + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationClip)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        // Constructors
        static MirrorAnimationClip2D()
        {
            // This lookup uses the class name MirrorAnimationClip2D, so the handles resolved below
            // belong to this class and not to AnimationClip2D.
            Il2CppClassPointerStore<MirrorAnimationClip2D>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers.AnimationClips", "MirrorAnimationClip2D");
            // The native static initialization has to finish before the handles are used.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MirrorAnimationClip2D>.NativeClassPtr);
            NativeFieldInfoPtr__renderedDirection = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MirrorAnimationClip2D>.NativeClassPtr, "_renderedDirection");
            NativeFieldInfoPtr__animationClip = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MirrorAnimationClip2D>.NativeClassPtr, "_animationClip");
            // The tokens are resolved against this class's pointer and must match its metadata;
            // these four numbers differ from those in AnimationClip2D.
            NativeMethodInfoPtr__ctor_Public_Void_IRenderedDirection_AnimationClip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MirrorAnimationClip2D>.NativeClassPtr, 100663512);
            NativeMethodInfoPtr_Initialize_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MirrorAnimationClip2D>.NativeClassPtr, 100663513);
            NativeMethodInfoPtr_GetAnimation_Public_Virtual_Final_New_AnimationClip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MirrorAnimationClip2D>.NativeClassPtr, 100663514);
            NativeMethodInfoPtr_GetFlip_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MirrorAnimationClip2D>.NativeClassPtr, 100663515);
        }

        /// <summary>
        /// Adopts an existing native pointer as is, with no native constructor call. The allocating
        /// constructor below relies on this.
        /// </summary>
        public MirrorAnimationClip2D(IntPtr pointer) : base(pointer)
        {
        }

        [CallerCount(93)]
        [CachedScanResults(RefRangeStart = 38016, RefRangeEnd = 38109, XrefRangeStart = 38016, XrefRangeEnd = 38109, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe MirrorAnimationClip2D(ST.Geometry.Domain.IRenderedDirection renderedDirection, UnityEngine.AnimationClip animationClip) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MirrorAnimationClip2D>.NativeClassPtr))
        {
            // The native instance was allocated by the chained this(...) call. The two arguments
            // go into a stack array as raw pointers in the native constructor's parameter order.
            IntPtr* __args = stackalloc IntPtr[2];
            __args[0] = IL2CPP.Il2CppObjectBaseToPtr(renderedDirection);
            __args[1] = IL2CPP.Il2CppObjectBaseToPtr(animationClip);
            var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_IRenderedDirection_AnimationClip_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) __args, out var __exception);
            // A non-zero __exception from the native constructor is raised here as a managed
            // exception.
            Il2CppException.RaiseExceptionIfNecessary(__exception);
        }

        // Methods
        [CallerCount(11418)]
        [CachedScanResults(RefRangeStart = 5179, RefRangeEnd = 16597, XrefRangeStart = 5179, XrefRangeEnd = 16597, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public virtual unsafe void Initialize()
        {
            var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // No parameters, so the argument array passed to the runtime is null.
            void** __args = null;
            // Invokes the native Initialize of MirrorAnimationClip2D through its own cached
            // handle; the result pointer is not used.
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
            // Zero from the native call becomes null; otherwise the pointer is wrapped in a new
            // AnimationClip.
            return __result == IntPtr.Zero ? null : new UnityEngine.AnimationClip(__result);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861875, XrefRangeEnd = 861878, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public virtual unsafe bool GetFlip()
        {
            var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            void** __args = null;
            var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetFlip_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) __args, out var __exception);
            Il2CppException.RaiseExceptionIfNecessary(__exception);
            // The runtime returns the bool boxed, so the value is read by unboxing the object and
            // dereferencing its data as bool.
            return *(bool*) IL2CPP.il2cpp_object_unbox(__result);
        }
    }
}

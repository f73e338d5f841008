/*
 * Wraps a native object that holds a mesh renderer and implements the domain visibility interface,
 * exposing its construction and its Enable and Disable calls to managed code. The static
 * constructor resolves the class, the renderer field handle and three method handles once. The
 * renderer property reads and writes the native field at its runtime offset. Each method forwards
 * to the native implementation through a runtime invoke and rethrows any native exception.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;

namespace ST.Animations.FrameworksAndDrivers
{
    public class SpineClipVisible : Il2CppSystem.Object, ST.Animations.Domain.ISpineClipVisible
    {
        /// <summary>
        /// Wraps an existing native pointer without running the native constructor.
        /// </summary>
        public SpineClipVisible(nint pointer) : base(pointer) { }

        private static readonly nint NativeFieldInfoPtr__meshRenderer;
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_MeshRenderer_0;
        private static readonly nint NativeMethodInfoPtr_Enable_Public_Virtual_Final_New_Void_0;
        private static readonly nint NativeMethodInfoPtr_Disable_Public_Virtual_Final_New_Void_0;

        public unsafe UnityEngine.MeshRenderer _meshRenderer
        {
            get
            {
                nint fieldAddress = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SpineClipVisible.NativeFieldInfoPtr__meshRenderer));
                nint objectPtr = *(nint*)fieldAddress;
                UnityEngine.MeshRenderer result;
                // A zero field value reads as null; otherwise each read builds a new renderer
                // wrapper around the pointer.
                if (objectPtr != 0)
                {
                    result = new UnityEngine.MeshRenderer(objectPtr);
                }
                else
                {
                    result = null;
                }
                return result;
            }
            set
            {
                nint thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The write barrier makes the collector record the new renderer reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (nint)((byte*)thisPtr + (int)IL2CPP.il2cpp_field_get_offset(SpineClipVisible.NativeFieldInfoPtr__meshRenderer)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Allocates the native object in the chained call, then runs its native constructor with
        /// the renderer pointer as the single argument.
        /// </summary>
        [CallerCount(152)]
        [CachedScanResults(RefRangeStart = 37580, RefRangeEnd = 37732, XrefRangeStart = 37580, XrefRangeEnd = 37732, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe SpineClipVisible(UnityEngine.MeshRenderer meshRenderer) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SpineClipVisible>.NativeClassPtr))
        {
            nint exception = 0;
            nint* args = stackalloc nint[1];

            *args = IL2CPP.Il2CppObjectBaseToPtr(meshRenderer);

            IL2CPP.il2cpp_runtime_invoke(SpineClipVisible.NativeMethodInfoPtr__ctor_Public_Void_MeshRenderer_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Forwards to the native Enable on this instance; with no parameters, the argument block
        /// is null.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861412, XrefRangeEnd = 861414, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public virtual unsafe void Enable()
        {
            // Fails early if the wrapper has no live pointer; the discarded result is fetched
            // again for the invoke.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint exception = 0;
            void** args = null;

            IL2CPP.il2cpp_runtime_invoke(SpineClipVisible.NativeMethodInfoPtr_Enable_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exception);
            // A native exception arrives as an out value and is rethrown here as a managed
            // exception.
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Follows the same call pattern as Enable with its own method handle; the managed side
        /// keeps no visibility state between the two calls.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861414, XrefRangeEnd = 861416, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public virtual unsafe void Disable()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint exception = 0;
            void** args = null;

            IL2CPP.il2cpp_runtime_invoke(SpineClipVisible.NativeMethodInfoPtr_Disable_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Resolves the class and handles once before first use; the method tokens must match the
        /// loaded native assembly.
        /// </summary>
        static SpineClipVisible()
        {
            Il2CppClassPointerStore<SpineClipVisible>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers", "SpineClipVisible");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SpineClipVisible>.NativeClassPtr);
            SpineClipVisible.NativeFieldInfoPtr__meshRenderer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SpineClipVisible>.NativeClassPtr, "_meshRenderer");
            SpineClipVisible.NativeMethodInfoPtr__ctor_Public_Void_MeshRenderer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpineClipVisible>.NativeClassPtr, 100663421);
            SpineClipVisible.NativeMethodInfoPtr_Enable_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpineClipVisible>.NativeClassPtr, 100663422);
            SpineClipVisible.NativeMethodInfoPtr_Disable_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpineClipVisible>.NativeClassPtr, 100663423);
        }
    }
}

/*
 * Exposes a native IL2CPP object of the CrossSpineClip class to managed code by holding only a
 * pointer to it. The static constructor resolves the native class once, runs its class
 * initializer, and caches handles for four fields and three methods, and every member below relies
 * on those handles. GetClipData and GetLength forward to the native methods through
 * il2cpp_runtime_invoke and rethrow any native exception. The four properties read and write the
 * native fields directly at their runtime offsets. No data is kept on the managed side, so
 * wrappers around one pointer all see the same values.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using System.Runtime.CompilerServices;
using ST.Animations.ApplicationBusinessRules;

namespace ST.Animations.FrameworksAndDrivers.SpineClipAssets
{
    public class CrossSpineClip : Il2CppSystem.Object
    {
        /// <summary>
        /// Field handles are filled once by the static constructor, and each is turned into a byte
        /// offset on every property access.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__renderedDirection;
        private static readonly IntPtr NativeFieldInfoPtr__clips;
        private static readonly IntPtr NativeFieldInfoPtr__useLoop;
        private static readonly IntPtr NativeFieldInfoPtr__length;
        /// <summary>
        /// Method handles are resolved by metadata token rather than by name.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Il2CppReferenceArray_1_SpineClipData_IRenderedDirection_Boolean_0;
        private static readonly IntPtr NativeMethodInfoPtr_GetClipData_Public_Virtual_Final_New_SpineClipData_0;
        private static readonly IntPtr NativeMethodInfoPtr_GetLength_Public_Virtual_Final_New_Single_0;
        
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861435, XrefRangeEnd = 861441, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe virtual ST.Animations.ApplicationBusinessRules.SpineClipData GetClipData()
        {
            // The result of this call is discarded; the same call is made again to supply the
            // instance argument for the invoke.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception;
            // The null argument list matches a method that takes no parameters, and exception
            // receives any native exception object.
            var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetClipData_Public_Virtual_Final_New_SpineClipData_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // A zero result means the native method returned null; otherwise a new wrapper is
            // built around the returned pointer on each call.
            return __result == IntPtr.Zero ? null : new ST.Animations.ApplicationBusinessRules.SpineClipData(__result);
        }
        
        [CallerCount(0)]
        public unsafe virtual float GetLength()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception;
            var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetLength_Public_Virtual_Final_New_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // The native float comes back boxed, so the value is read through the unboxed data
            // pointer.
            return *(float*) IL2CPP.il2cpp_object_unbox(__result);
        }
        
        static CrossSpineClip()
        {
            // The class pointer must be stored first, because class init and every field and
            // method lookup below take it.
            Il2CppClassPointerStore<CrossSpineClip>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers.SpineClipAssets", "CrossSpineClip");
            // Runs the native class's static initialization before any of its members are used.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CrossSpineClip>.NativeClassPtr);
            NativeFieldInfoPtr__renderedDirection = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CrossSpineClip>.NativeClassPtr, "_renderedDirection");
            NativeFieldInfoPtr__clips = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CrossSpineClip>.NativeClassPtr, "_clips");
            NativeFieldInfoPtr__useLoop = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CrossSpineClip>.NativeClassPtr, "_useLoop");
            NativeFieldInfoPtr__length = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CrossSpineClip>.NativeClassPtr, "_length");
            NativeMethodInfoPtr__ctor_Public_Void_Il2CppReferenceArray_1_SpineClipData_IRenderedDirection_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CrossSpineClip>.NativeClassPtr, 100663438);
            NativeMethodInfoPtr_GetClipData_Public_Virtual_Final_New_SpineClipData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CrossSpineClip>.NativeClassPtr, 100663439);
            NativeMethodInfoPtr_GetLength_Public_Virtual_Final_New_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CrossSpineClip>.NativeClassPtr, 100663440);
        }
        
        /// <summary>
        /// Wraps an existing native object; no native constructor runs here.
        /// </summary>
        public CrossSpineClip(IntPtr pointer) : base(pointer) {}
        public unsafe ST.Geometry.Domain.IRenderedDirection _renderedDirection
        {
            get
            {
                // The field address is the object's base pointer plus the field offset reported by
                // the runtime.
                var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__renderedDirection);
                var __result = *(IntPtr*) __pointer;
                // A zero reference maps to null; otherwise a fresh wrapper is made on each read,
                // so two reads give distinct managed objects over one native object.
                return __result == IntPtr.Zero ? null : new ST.Geometry.Domain.IRenderedDirection(__result);
            }
            set
            {
                var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Reference stores go through the GC write barrier so the collector tracks the new
                // reference; a null value stores a zero pointer.
                IL2CPP.il2cpp_gc_wbarrier_set_field(__pointer, (IntPtr) ((byte*) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__renderedDirection)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        
        public unsafe Il2CppReferenceArray<SpineClipData> _clips
        {
            get
            {
                var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__clips);
                var __result = *(IntPtr*) __pointer;
                // This follows the same pattern as _renderedDirection, with the stored array
                // wrapped as a reference array of SpineClipData.
                return __result == IntPtr.Zero ? null : new Il2CppReferenceArray<SpineClipData>(__result);
            }
            set
            {
                var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(__pointer, (IntPtr) ((byte*) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__clips)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        
        public unsafe bool _useLoop
        {
            get
            {
                // Value fields hold no references, so they are read and written in place without a
                // write barrier.
                var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__useLoop);
                return (*(bool*) __pointer);
            }
            set
            {
                *(bool*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__useLoop)) = value;
            }
        }
        
        public unsafe float _length
        {
            get
            {
                var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__length);
                // The value is read as a raw 32-bit float at the field offset.
                return (*(float*) __pointer);
            }
            set
            {
                *(float*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__length)) = value;
            }
        }
    }
}

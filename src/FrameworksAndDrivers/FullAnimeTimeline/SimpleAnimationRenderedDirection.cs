/*
 * Wraps a native IL2CPP object that gives a 2D direction tied to a SimpleAnimationPlayer, and
 * hands all real work to the native runtime. The static constructor resolves the native class, the
 * player field and two method handles once. The field accessor and the Direction getter read those
 * handles on every call. Building from a player allocates a native object, then runs its native
 * constructor with the player as the only argument.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine;

#nullable disable

namespace ST.Animations.FrameworksAndDrivers.FullAnimeTimeline
{
    public class SimpleAnimationRenderedDirection : ST.Geometry.Domain.IRenderedDirection
    {
        private static readonly IntPtr NativeFieldInfoPtr__simpleAnimationPlayer;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_SimpleAnimationPlayer_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_Direction_Public_Virtual_Final_New_get_Vector2_0;
        
        public unsafe SimpleAnimationPlayer _simpleAnimationPlayer
        {
            get
            {
                // The field's address is the object's base pointer plus the offset that the
                // runtime reports for the stored field handle.
                IntPtr fieldPtr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(SimpleAnimationRenderedDirection.NativeFieldInfoPtr__simpleAnimationPlayer));
                IntPtr intPtr = *(IntPtr*) fieldPtr;
                
                // A zero native pointer maps to managed null, not to a wrapper around zero.
                if (intPtr == IntPtr.Zero)
                    return null;
                
                // Each read builds a new wrapper, so two reads give distinct managed objects for
                // the same native player.
                return new SimpleAnimationPlayer(intPtr);
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The store goes through the GC write barrier so the native collector sees the new
                // reference; the value uses the plain conversion, so a null player can be stored.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr) ( (byte*) intPtr + (int) IL2CPP.il2cpp_field_get_offset(SimpleAnimationRenderedDirection.NativeFieldInfoPtr__simpleAnimationPlayer)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        
        public override unsafe Vector2 Direction
        {
            [CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861723, XrefRangeEnd = 861729, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                
                var il2cpp_runtime_invoke = IL2CPP.il2cpp_runtime_invoke(SimpleAnimationRenderedDirection.NativeMethodInfoPtr_get_Direction_Public_Virtual_Final_New_get_Vector2_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out var exc);
                
                // A native exception is rethrown as a managed one before the result is unboxed.
                Il2CppException.RaiseExceptionIfNecessary(exc);
                
                // The getter returns a boxed Vector2; unbox gives a pointer to its data, and the
                // dereference copies it out.
                return *(Vector2*) IL2CPP.il2cpp_object_unbox(il2cpp_runtime_invoke);
            }
        }
        
        static SimpleAnimationRenderedDirection()
        {
            // The class pointer must be resolved and initialised before the field and method
            // lookups below use it.
            Il2CppClassPointerStore<SimpleAnimationRenderedDirection>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers.FullAnimeTimeline", "SimpleAnimationRenderedDirection");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SimpleAnimationRenderedDirection>.NativeClassPtr);
            SimpleAnimationRenderedDirection.NativeFieldInfoPtr__simpleAnimationPlayer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SimpleAnimationRenderedDirection>.NativeClassPtr, "_simpleAnimationPlayer");
            SimpleAnimationRenderedDirection.NativeMethodInfoPtr__ctor_Public_Void_SimpleAnimationPlayer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SimpleAnimationRenderedDirection>.NativeClassPtr, 100663479);
            SimpleAnimationRenderedDirection.NativeMethodInfoPtr_get_Direction_Public_Virtual_Final_New_get_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SimpleAnimationRenderedDirection>.NativeClassPtr, 100663480);
        }
        
        [CallerCount(152), CachedScanResults(RefRangeStart = 37580, RefRangeEnd = 37732, XrefRangeStart = 37580, XrefRangeEnd = 37732, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe SimpleAnimationRenderedDirection(SimpleAnimationPlayer simpleAnimationPlayer) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SimpleAnimationRenderedDirection>.NativeClassPtr))
        {
            // A one-slot argument array holds the player pointer, matching the native
            // constructor's single parameter.
            IntPtr* args = stackalloc IntPtr[1];
            *args = IL2CPP.Il2CppObjectBaseToPtr(simpleAnimationPlayer);
            
            // This runs the native constructor on the object that the chained constructor has just
            // allocated.
            var il2cpp_runtime_invoke = IL2CPP.il2cpp_runtime_invoke(SimpleAnimationRenderedDirection.NativeMethodInfoPtr__ctor_Public_Void_SimpleAnimationPlayer_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, out var exc);
            
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
        
        /// <summary>
        /// Wraps an existing native object without running any native constructor.
        /// </summary>
        public SimpleAnimationRenderedDirection(IntPtr pointer) : base(pointer)
        {
        }
    }
}

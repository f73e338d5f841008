/*
 * Exposes a native sound-clip object of the IL2CPP runtime to managed code through a thin wrapper.
 * The static constructor resolves the native class, its four field handles and its method handles
 * once. The properties then read and write the object's memory at offsets taken from those
 * handles. The constructor allocates a native instance and runs its native constructor with a
 * sound player. Every member depends on those handles, and C# runs the static constructor before
 * the first use.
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
using ST.Animations.ApplicationBusinessRules;
using ST.Sounds.Domain;

namespace ST.Animations.FrameworksAndDrivers
{
    /// <summary>
    /// All state lives in the native object and this class holds only its pointer, so two wrappers
    /// around one pointer see the same field values.
    /// </summary>
    public class SoundClipInteractor : Il2CppSystem.Object
    {
        /// <summary>
        /// Wraps an existing native object without allocating or running any native constructor;
        /// the pointer must reference an object of this native class, because the field offsets are
        /// applied to it without a check.
        /// </summary>
        public SoundClipInteractor(nint pointer) : base(pointer) { }

        /// <summary>
        /// Opaque runtime handles filled once by the static constructor, used either to look up a
        /// field offset or to invoke a method.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr__soundPlayer;
        private static readonly nint NativeFieldInfoPtr__animationSounds;
        private static readonly nint NativeFieldInfoPtr__length;
        private static readonly nint NativeFieldInfoPtr__curTime;
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_ISoundPlayer_0;
        private static readonly nint NativeMethodInfoPtr_SetSounds_Public_Virtual_Final_New_Void_Il2CppReferenceArray_1_AnimationSound_Single_Boolean_0;
        private static readonly nint NativeMethodInfoPtr_PlaySound_Private_Void_Single_0;
        private static readonly nint NativeMethodInfoPtr_ExistsInRange_Private_Static_Boolean_Single_Single_Single_0;
        private static readonly nint NativeMethodInfoPtr_Update_Public_Virtual_Final_New_Void_Single_0;

        public unsafe ST.Sounds.Domain.ISoundPlayer _soundPlayer
        {
            get
            {
                // The field's address is the object's base address plus the offset the runtime
                // reports for this field handle, and the offset is looked up again on every
                // access.
                nint fieldAddress = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SoundClipInteractor.NativeFieldInfoPtr__soundPlayer));
                nint objectPtr = *(nint*)fieldAddress;
                ST.Sounds.Domain.ISoundPlayer result;
                // A zero pointer becomes null; otherwise each read builds a new wrapper, so two
                // reads give distinct wrapper instances for the same native object.
                if (objectPtr != 0)
                {
                    result = new ST.Sounds.Domain.ISoundPlayer(objectPtr);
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
                // The store goes through the runtime's write barrier rather than a plain pointer
                // write, so the garbage collector records the new reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (nint)((byte*)thisPtr + (int)IL2CPP.il2cpp_field_get_offset(SoundClipInteractor.NativeFieldInfoPtr__soundPlayer)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public unsafe Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<ST.Animations.ApplicationBusinessRules.AnimationSound> _animationSounds
        {
            get
            {
                nint fieldAddress = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SoundClipInteractor.NativeFieldInfoPtr__animationSounds));
                nint objectPtr = *(nint*)fieldAddress;
                Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<ST.Animations.ApplicationBusinessRules.AnimationSound> result;
                if (objectPtr != 0)
                {
                    result = new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<ST.Animations.ApplicationBusinessRules.AnimationSound>(objectPtr);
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
                IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (nint)((byte*)thisPtr + (int)IL2CPP.il2cpp_field_get_offset(SoundClipInteractor.NativeFieldInfoPtr__animationSounds)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public unsafe float _length
        {
            get
            {
                // Float fields are read and written in place with no barrier, because a float
                // holds no reference for the collector to track.
                nint fieldAddress = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SoundClipInteractor.NativeFieldInfoPtr__length));
                return *(float*)fieldAddress;
            }
            set
            {
                *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SoundClipInteractor.NativeFieldInfoPtr__length)) = value;
            }
        }

        public unsafe float _curTime
        {
            get
            {
                nint fieldAddress = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SoundClipInteractor.NativeFieldInfoPtr__curTime));
                return *(float*)fieldAddress;
            }
            set
            {
                *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SoundClipInteractor.NativeFieldInfoPtr__curTime)) = value;
            }
        }

        /// <summary>
        /// Allocates a fresh native instance in the chained constructor call before this body runs,
        /// then invokes the native constructor on it with the sound player pointer.
        /// </summary>
        [CallerCount(152)]
        [CachedScanResults(RefRangeStart = 37580, RefRangeEnd = 37732, XrefRangeStart = 37580, XrefRangeEnd = 37732, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe SoundClipInteractor(ST.Sounds.Domain.ISoundPlayer soundPlayer) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SoundClipInteractor>.NativeClassPtr))
        {
            nint exception = 0;
            // One slot per parameter, and a reference argument is passed as its raw object
            // pointer.
            nint* args = stackalloc nint[1];

            *args = IL2CPP.Il2CppObjectBaseToPtr(soundPlayer);

            IL2CPP.il2cpp_runtime_invoke(SoundClipInteractor.NativeMethodInfoPtr__ctor_Public_Void_ISoundPlayer_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
            // A native exception comes back through the out value instead of unwinding; this turns
            // it into a managed throw, and without it native failures would pass silently.
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Finds the native class by assembly, namespace and name, then runs its native static
        /// initialiser, then caches field handles by name and method handles by metadata token.
        /// </summary>
        static SoundClipInteractor()
        {
            Il2CppClassPointerStore<SoundClipInteractor>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers", "SoundClipInteractor");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SoundClipInteractor>.NativeClassPtr);
            SoundClipInteractor.NativeFieldInfoPtr__soundPlayer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SoundClipInteractor>.NativeClassPtr, "_soundPlayer");
            SoundClipInteractor.NativeFieldInfoPtr__animationSounds = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SoundClipInteractor>.NativeClassPtr, "_animationSounds");
            SoundClipInteractor.NativeFieldInfoPtr__length = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SoundClipInteractor>.NativeClassPtr, "_length");
            SoundClipInteractor.NativeFieldInfoPtr__curTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SoundClipInteractor>.NativeClassPtr, "_curTime");
            SoundClipInteractor.NativeMethodInfoPtr__ctor_Public_Void_ISoundPlayer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SoundClipInteractor>.NativeClassPtr, 100663412);
            SoundClipInteractor.NativeMethodInfoPtr_SetSounds_Public_Virtual_Final_New_Void_Il2CppReferenceArray_1_AnimationSound_Single_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SoundClipInteractor>.NativeClassPtr, 100663413);
            SoundClipInteractor.NativeMethodInfoPtr_PlaySound_Private_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SoundClipInteractor>.NativeClassPtr, 100663414);
            SoundClipInteractor.NativeMethodInfoPtr_ExistsInRange_Private_Static_Boolean_Single_Single_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SoundClipInteractor>.NativeClassPtr, 100663415);
            SoundClipInteractor.NativeMethodInfoPtr_Update_Public_Virtual_Final_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SoundClipInteractor>.NativeClassPtr, 100663416);
        }
    }
}

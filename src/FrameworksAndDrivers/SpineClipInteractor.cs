/*
 * Wraps a native object that holds a Spine skeleton animation, a clip repository and a stored
 * animation name, so managed code can construct it, give it a repository and ask whether it has
 * finished. The static constructor resolves the native class, three field handles and the method
 * handles once. The properties read and write native fields at offsets taken from those handles.
 * Each method packs its arguments into a pointer block, invokes the native method on this instance
 * and rethrows any native exception.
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
using Spine.Unity;
using ST.Animations.ApplicationBusinessRules;

namespace ST.Animations.FrameworksAndDrivers
{
    public class SpineClipInteractor : Il2CppSystem.Object
    {
        /// <summary>
        /// Wraps an existing native pointer; no native allocation or constructor runs, so the
        /// fields keep whatever the native object already holds.
        /// </summary>
        public SpineClipInteractor(nint pointer) : base(pointer) { }

        /// <summary>
        /// Handles resolved once in the static constructor; the field offsets are fetched again
        /// from them on every property access.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr__skeletonAnimation;
        private static readonly nint NativeFieldInfoPtr__spineClipRepository;
        private static readonly nint NativeFieldInfoPtr__preAnimationName;
        private static readonly nint NativeMethodInfoPtr_SetSpineClip_Public_Virtual_Final_New_Void_ISpineClipRepository_0;
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_SkeletonAnimation_0;
        private static readonly nint NativeMethodInfoPtr_Update_Public_Virtual_Final_New_Void_Single_0;
        private static readonly nint NativeMethodInfoPtr_IsFinished_Public_Virtual_Final_New_Boolean_0;

        public unsafe Spine.Unity.SkeletonAnimation _skeletonAnimation
        {
            get
            {
                // The raw reference is read at the object's base plus the field offset; zero
                // yields null, and any other pointer yields a newly built wrapper, so repeated
                // reads never return the same instance.
                nint fieldAddress = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SpineClipInteractor.NativeFieldInfoPtr__skeletonAnimation));
                nint objectPtr = *(nint*)fieldAddress;
                Spine.Unity.SkeletonAnimation result;
                if (objectPtr != 0)
                {
                    result = new Spine.Unity.SkeletonAnimation(objectPtr);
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
                // Reference stores go through the runtime's write barrier so the collector records
                // the new reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (nint)((byte*)thisPtr + (int)IL2CPP.il2cpp_field_get_offset(SpineClipInteractor.NativeFieldInfoPtr__skeletonAnimation)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public unsafe ST.Animations.ApplicationBusinessRules.ISpineClipRepository _spineClipRepository
        {
            get
            {
                nint fieldAddress = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SpineClipInteractor.NativeFieldInfoPtr__spineClipRepository));
                nint objectPtr = *(nint*)fieldAddress;
                ST.Animations.ApplicationBusinessRules.ISpineClipRepository result;
                if (objectPtr != 0)
                {
                    result = new ST.Animations.ApplicationBusinessRules.ISpineClipRepository(objectPtr);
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
                IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (nint)((byte*)thisPtr + (int)IL2CPP.il2cpp_field_get_offset(SpineClipInteractor.NativeFieldInfoPtr__spineClipRepository)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Strings cross the boundary by conversion: each read copies the native string into a new
        /// managed string and each write stores a newly made native string, so a returned string is
        /// a copy of the field.
        /// </summary>
        public unsafe string _preAnimationName
        {
            get
            {
                nint fieldAddress = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SpineClipInteractor.NativeFieldInfoPtr__preAnimationName));
                return IL2CPP.Il2CppStringToManaged(*(nint*)fieldAddress);
            }
            set
            {
                nint thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (nint)((byte*)thisPtr + (int)IL2CPP.il2cpp_field_get_offset(SpineClipInteractor.NativeFieldInfoPtr__preAnimationName)), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        /// <summary>
        /// Invokes the native SetSpineClip on this instance, passing the repository as its only
        /// argument as a raw object pointer.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861384, XrefRangeEnd = 861393, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public virtual unsafe void SetSpineClip(ST.Animations.ApplicationBusinessRules.ISpineClipRepository spineClipRepository)
        {
            // Checks that the wrapper has a live pointer before any work; the result is discarded
            // and fetched again for the invoke.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint exception = 0;
            nint* args = stackalloc nint[1];

            *args = IL2CPP.Il2CppObjectBaseToPtr(spineClipRepository);

            IL2CPP.il2cpp_runtime_invoke(SpineClipInteractor.NativeMethodInfoPtr_SetSpineClip_Public_Virtual_Final_New_Void_ISpineClipRepository_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
            // Turns a native exception reported through the out value into a managed throw.
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// The chained call allocates the native instance, then this body runs its native
        /// constructor with the skeleton animation as the single argument; a native exception
        /// surfaces as a managed throw.
        /// </summary>
        [CallerCount(152)]
        [CachedScanResults(RefRangeStart = 37580, RefRangeEnd = 37732, XrefRangeStart = 37580, XrefRangeEnd = 37732, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe SpineClipInteractor(Spine.Unity.SkeletonAnimation skeletonAnimation) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SpineClipInteractor>.NativeClassPtr))
        {
            nint exception = 0;
            nint* args = stackalloc nint[1];

            *args = IL2CPP.Il2CppObjectBaseToPtr(skeletonAnimation);

            IL2CPP.il2cpp_runtime_invoke(SpineClipInteractor.NativeMethodInfoPtr__ctor_Public_Void_SkeletonAnimation_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Takes no parameters, so a null argument block is passed; the runtime returns the bool
        /// boxed as a native object.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861408, XrefRangeEnd = 861412, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public virtual unsafe bool IsFinished()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint exception = 0;
            void** args = null;

            nint result = IL2CPP.il2cpp_runtime_invoke(SpineClipInteractor.NativeMethodInfoPtr_IsFinished_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // Reads the bool in place through the unboxed pointer; the exception check must stay
            // before this line, because a failed call leaves no boxed result to read.
            return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(result);
        }

        /// <summary>
        /// Before first use, resolves the native class and all handles once; the class init runs
        /// the native static initialiser before any native method is invoked.
        /// </summary>
        static SpineClipInteractor()
        {
            Il2CppClassPointerStore<SpineClipInteractor>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers", "SpineClipInteractor");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SpineClipInteractor>.NativeClassPtr);
            SpineClipInteractor.NativeFieldInfoPtr__skeletonAnimation = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SpineClipInteractor>.NativeClassPtr, "_skeletonAnimation");
            SpineClipInteractor.NativeFieldInfoPtr__spineClipRepository = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SpineClipInteractor>.NativeClassPtr, "_spineClipRepository");
            SpineClipInteractor.NativeFieldInfoPtr__preAnimationName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SpineClipInteractor>.NativeClassPtr, "_preAnimationName");
            // Method handles come from metadata tokens, which must match the loaded native
            // assembly.
            SpineClipInteractor.NativeMethodInfoPtr_SetSpineClip_Public_Virtual_Final_New_Void_ISpineClipRepository_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpineClipInteractor>.NativeClassPtr, 100663417);
            SpineClipInteractor.NativeMethodInfoPtr__ctor_Public_Void_SkeletonAnimation_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpineClipInteractor>.NativeClassPtr, 100663418);
            SpineClipInteractor.NativeMethodInfoPtr_Update_Public_Virtual_Final_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpineClipInteractor>.NativeClassPtr, 100663419);
            SpineClipInteractor.NativeMethodInfoPtr_IsFinished_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpineClipInteractor>.NativeClassPtr, 100663420);
        }
    }
}

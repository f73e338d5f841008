/*
 * Exposes a native IL2CPP TimelineAdapter object to managed code through the Il2CppInterop
 * runtime. The static constructor resolves the native class and its field and method handles once,
 * and every other member relies on those handles. The two getters that end in a native call invoke
 * the native method and rethrow any native exception. The lower-case properties read and write the
 * object's fields directly in native memory. A zero native pointer comes back as null instead of
 * as a wrapper.
 */
using System;
using CriWare;
using Il2CppInterop.Runtime;
using UnityEngine;

namespace ST.Animations.FrameworksAndDrivers
{
    public class TimelineAdapter : MonoBehaviour
    {
        /// <summary>
        /// Field handles like this one are looked up by name in the static constructor, and
        /// il2cpp_field_get_offset later turns them into byte offsets inside the native object.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_baseTransform;

        private static readonly IntPtr NativeFieldInfoPtr_simpleAnimationPlayer;

        private static readonly IntPtr NativeFieldInfoPtr__criAtomSource;

        /// <summary>
        /// Method handles are looked up by metadata token in the static constructor and passed as
        /// the target to il2cpp_runtime_invoke.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_get_SimpleAnimationPlayer;

        private static readonly IntPtr NativeMethodInfoPtr_get_CriAtomSource;

        private static readonly IntPtr NativeMethodInfoPtr_SetDirection;

        private static readonly IntPtr NativeMethodInfoPtr_ctor;

        public unsafe SimpleAnimationPlayer SimpleAnimationPlayer
        {
            [Il2CppInterop.Common.Attributes.CallerCount(8)]
            [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 25516, RefRangeEnd = 25524, XrefRangeStart = 25516, XrefRangeEnd = 25524, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get
            {
                // The converted pointer is discarded here; the same conversion is repeated below
                // as the instance argument of the invoke.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception = default(IntPtr);
                // The native getter takes no parameters, so a null argument array is passed.
                void** args = null;
                IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_SimpleAnimationPlayer, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exception);
                // A native exception is reported through the out parameter and rethrown here, so a
                // failed call never reaches the return below.
                Il2CppException.RaiseExceptionIfNecessary(exception);
                // A null native reference maps to null rather than to a wrapper around
                // IntPtr.Zero.
                if (!(ptr == IntPtr.Zero))
                {
                    return new SimpleAnimationPlayer(ptr);
                }
                return null;
            }
        }

        public unsafe CriAtomSource CriAtomSource
        {
            [Il2CppInterop.Common.Attributes.CallerCount(2)]
            [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 25584, RefRangeEnd = 25586, XrefRangeStart = 25584, XrefRangeEnd = 25586, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception = default(IntPtr);
                void** args = null;
                // Follows the same invoke, rethrow and null-mapping steps as the
                // SimpleAnimationPlayer getter, but calls the native CriAtomSource getter.
                IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_CriAtomSource, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                if (!(ptr == IntPtr.Zero))
                {
                    return new CriAtomSource(ptr);
                }
                return null;
            }
        }

        [Il2CppInterop.Common.Attributes.CallerCount(290)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 19025, RefRangeEnd = 19315, XrefRangeStart = 19025, XrefRangeEnd = 19315, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe TimelineAdapter()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TimelineAdapter>.NativeClassPtr))
        {
            // By this point the chained constructor has allocated a native instance of the class;
            // the native constructor is then run on that instance, so the invoke needs it to exist
            // first.
            IntPtr exception = default(IntPtr);
            void** args = null;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ctor, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        static TimelineAdapter()
        {
            // Runs before any member is used: it finds the native class by assembly, namespace and
            // type name. The class_init call runs the native static initialisation before any
            // field or method handles are resolved.
            Il2CppClassPointerStore<TimelineAdapter>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers", "TimelineAdapter");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TimelineAdapter>.NativeClassPtr);
            NativeFieldInfoPtr_baseTransform = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TimelineAdapter>.NativeClassPtr, "baseTransform");
            NativeFieldInfoPtr_simpleAnimationPlayer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TimelineAdapter>.NativeClassPtr, "simpleAnimationPlayer");
            NativeFieldInfoPtr__criAtomSource = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TimelineAdapter>.NativeClassPtr, "_criAtomSource");
            // These methods are resolved by metadata token, while the fields above are resolved by
            // name.
            NativeMethodInfoPtr_get_SimpleAnimationPlayer = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimelineAdapter>.NativeClassPtr, 100663430);
            NativeMethodInfoPtr_get_CriAtomSource = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimelineAdapter>.NativeClassPtr, 100663431);
            NativeMethodInfoPtr_SetDirection = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimelineAdapter>.NativeClassPtr, 100663432);
            NativeMethodInfoPtr_ctor = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimelineAdapter>.NativeClassPtr, 100663433);
        }

        /// <summary>
        /// Wraps an existing native object without allocating it or running its native constructor;
        /// the getters use this to return wrappers.
        /// </summary>
        public TimelineAdapter(IntPtr pointer)
            : base(pointer)
        {
        }

        public unsafe Transform baseTransform
        {
            get
            {
                // The field address is the object pointer plus the offset the runtime reports. For
                // example, an object at 0x1000 with offset 0x18 reads the reference stored at
                // 0x1018.
                IntPtr pointer = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_baseTransform));
                IntPtr intPtr = *(IntPtr*)pointer;
                if (!(intPtr == IntPtr.Zero))
                {
                    return new Transform(intPtr);
                }
                return null;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The store goes through the GC write barrier so the collector registers the new
                // reference instead of receiving a raw memory write.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_baseTransform)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public unsafe SimpleAnimationPlayer simpleAnimationPlayer
        {
            get
            {
                // Reads the reference at the field's offset, the same way baseTransform does.
                IntPtr pointer = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_simpleAnimationPlayer));
                IntPtr intPtr = *(IntPtr*)pointer;
                if (!(intPtr == IntPtr.Zero))
                {
                    return new SimpleAnimationPlayer(intPtr);
                }
                return null;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Uses the write-barrier store, as the baseTransform setter does.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_simpleAnimationPlayer)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public unsafe CriAtomSource _criAtomSource
        {
            get
            {
                // Reads the CriAtomSource reference at the field's offset and returns null when
                // the stored pointer is zero.
                IntPtr pointer = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__criAtomSource));
                IntPtr intPtr = *(IntPtr*)pointer;
                if (!(intPtr == IntPtr.Zero))
                {
                    return new CriAtomSource(intPtr);
                }
                return null;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Uses the same barrier-protected store for the CriAtomSource field.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__criAtomSource)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}

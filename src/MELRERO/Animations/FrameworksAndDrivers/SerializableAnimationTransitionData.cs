/*
 * Lets managed code read and write two native IL2CPP classes through Il2CppInterop: a transition
 * record with an origin clip asset and an array of next transitions, and its nested entry with a
 * clip asset and a float transition time. Each static constructor resolves its native class, runs
 * the class initializer, then looks up the field and method handles that the accessors use
 * afterwards. Capitalized properties call native getter methods through il2cpp_runtime_invoke and
 * rethrow native exceptions. Lowercase properties read or write the backing fields directly at
 * their runtime offsets. Reference-typed accessors return managed null for a zero native pointer.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using ST.Animations.FrameworksAndDrivers.AnimationClipAssets;

namespace MELRERO.Animations.FrameworksAndDrivers
{
    /// <summary>
    /// Declares no instance fields of its own, so its data lives in the native object this wrapper
    /// points at.
    /// </summary>
    [Serializable]
    public class SerializableAnimationTransitionData : Il2CppSystem.Object
    {
        // Fields
        private static readonly IntPtr NativeFieldInfoPtr_origin;
        /// <summary>
        /// These handles stay zero until the static constructor fills them. After that they are
        /// read-only and shared by every instance.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_next;

        // Properties
        public unsafe AnimationClipAsset Origin
        {
            // Calls the native getter instead of reading the field, so any logic inside that
            // getter runs.
            [CachedScanResults(RefRangeStart = 23339, RefRangeEnd = 23386, XrefRangeStart = 23339, XrefRangeEnd = 23386, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            [CallerCount(47)]
            get
            {
                // The result of this first conversion is discarded; the second call below supplies
                // the instance pointer.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The getter takes no arguments, so a zero pointer is passed as the argument
                // array, and exc receives any native exception.
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Origin_Public_get_AnimationClipAsset_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)IntPtr.Zero, out var exc);
                // Converts a non-zero exc into a managed exception before the result is touched.
                Il2CppException.RaiseExceptionIfNecessary(exc);
                // A zero result becomes null; otherwise a new wrapper is built on every call, so
                // two reads give distinct wrapper objects over the same native clip asset.
                return result == IntPtr.Zero ? null : new AnimationClipAsset(result);
            }
        }
        private static readonly IntPtr NativeMethodInfoPtr_get_Origin_Public_get_AnimationClipAsset_0;
        public unsafe Il2CppReferenceArray<NextAnimationTransition> Next
        {
            [CachedScanResults(RefRangeStart = 3009, RefRangeEnd = 3019, XrefRangeStart = 3009, XrefRangeEnd = 3019, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            [CallerCount(10)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Next_Public_get_Il2CppReferenceArray_1_NextAnimationTransition_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)IntPtr.Zero, out var exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                // Wraps the returned native array so its elements are exposed as
                // NextAnimationTransition wrappers, with zero mapping to null as for Origin.
                return result == IntPtr.Zero ? null : new Il2CppReferenceArray<NextAnimationTransition>(result);
            }
        }
        private static readonly IntPtr NativeMethodInfoPtr_get_Next_Public_get_Il2CppReferenceArray_1_NextAnimationTransition_0;
        /// <summary>
        /// Handle of the native parameterless constructor, invoked by the managed parameterless
        /// constructor below.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        // Constructors
        [CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)][CallerCount(1864)]
        public unsafe SerializableAnimationTransitionData() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SerializableAnimationTransitionData>.NativeClassPtr))
        {
            // il2cpp_object_new only allocates, so the native constructor is invoked here on the
            // object the chained pointer constructor has already bound.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)IntPtr.Zero, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }


        /// <summary>
        /// Order matters: the class pointer must be resolved and initialized before any field or
        /// method can be looked up on it.
        /// </summary>
        static SerializableAnimationTransitionData()
        {
            Il2CppClassPointerStore<SerializableAnimationTransitionData>.NativeClassPtr = IL2CPP.GetIl2CppClass("MELRERO.Animations.FrameworksAndDrivers.dll", "MELRERO.Animations.FrameworksAndDrivers", "SerializableAnimationTransitionData");
            // Runs the native static initializer before any field or method is accessed.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SerializableAnimationTransitionData>.NativeClassPtr);
            // Fields are found by their native names, which must match exactly.
            NativeFieldInfoPtr_origin = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SerializableAnimationTransitionData>.NativeClassPtr, "origin");
            NativeFieldInfoPtr_next = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SerializableAnimationTransitionData>.NativeClassPtr, "next");
            // Methods are found by metadata token rather than by name.
            NativeMethodInfoPtr_get_Origin_Public_get_AnimationClipAsset_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SerializableAnimationTransitionData>.NativeClassPtr, 100663339);
            NativeMethodInfoPtr_get_Next_Public_get_Il2CppReferenceArray_1_NextAnimationTransition_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SerializableAnimationTransitionData>.NativeClassPtr, 100663340);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SerializableAnimationTransitionData>.NativeClassPtr, 100663341);
        }

        /// <summary>Constructs a Il2CppObject from the given pointer.</summary>
        /// <param name="pointer">Pointer to construct from.</param>
        public SerializableAnimationTransitionData(IntPtr pointer) : base(pointer) { }

        // Properties
        public unsafe AnimationClipAsset origin
        {
            get
            {
                // Field address is the instance pointer plus the field's runtime offset; for
                // example, an object at 0x1000 with offset 0x10 puts the field at 0x1010.
                IntPtr mem = new IntPtr(IL2CPP.Il2CppObjectBaseToPtrNotNull(this).ToInt64() + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_origin));
                // Reads the pointer-sized reference stored at that address, which may be zero.
                IntPtr objPtr = *(IntPtr*)mem;
                return objPtr == IntPtr.Zero ? null : new AnimationClipAsset(objPtr);
            }
            set
            {
                var mem = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The write barrier lets the garbage collector track the new reference, which a
                // plain pointer store would bypass. The instance goes through the NotNull
                // conversion, while value goes through the plain one.
                IL2CPP.il2cpp_gc_wbarrier_set_field(mem, mem + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_origin), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        /// <summary>
        /// Raw-field counterpart of Next: it skips the native getter and touches the stored array
        /// reference directly.
        /// </summary>
        public unsafe Il2CppReferenceArray<NextAnimationTransition> next
        {
            get
            {
                IntPtr mem = new IntPtr(IL2CPP.Il2CppObjectBaseToPtrNotNull(this).ToInt64() + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_next));
                IntPtr objPtr = *(IntPtr*)mem;
                return objPtr == IntPtr.Zero ? null : new Il2CppReferenceArray<NextAnimationTransition>(objPtr);
            }
            set
            {
                var mem = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Same barrier-based store as origin, writing the array reference into the next
                // field.
                IL2CPP.il2cpp_gc_wbarrier_set_field(mem, mem + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_next), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        // Nested type: MELRERO.Animations.FrameworksAndDrivers.SerializableAnimationTransitionData.NextAnimationTransition
        [Serializable]
        public class NextAnimationTransition : Il2CppSystem.Object
        {
            // Fields
            private static readonly IntPtr NativeFieldInfoPtr_animationClipAsset;

            // Properties
            public unsafe AnimationClipAsset AnimationClipAsset
            {
                // Calls the native getter for the entry's clip asset, following the same invoke,
                // rethrow and null-mapping steps as Origin.
                [CachedScanResults(RefRangeStart = 23339, RefRangeEnd = 23386, XrefRangeStart = 23339, XrefRangeEnd = 23386, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
                [CallerCount(47)]
                get
                {
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_AnimationClipAsset_Public_get_AnimationClipAsset_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)IntPtr.Zero, out var exc);
                    Il2CppException.RaiseExceptionIfNecessary(exc);
                    return result == IntPtr.Zero ? null : new AnimationClipAsset(result);
                }
            }
            private static readonly IntPtr NativeMethodInfoPtr_get_AnimationClipAsset_Public_get_AnimationClipAsset_0;
            /// <summary>
            /// Handle for the raw float field, used only by the lowercase transitionTime property.
            /// </summary>
            private static readonly IntPtr NativeFieldInfoPtr_transitionTime;
            public unsafe float TransitionTime
            {
                [CallerCount(0)]
                get
                {
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    // The native getter returns its float boxed as an object, because
                    // il2cpp_runtime_invoke hands back object pointers.
                    IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_TransitionTime_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)IntPtr.Zero, out var exc);
                    Il2CppException.RaiseExceptionIfNecessary(exc);
                    // Unboxing yields a pointer to the boxed payload, which is read as a float.
                    return *(float*)(IntPtr) IL2CPP.il2cpp_object_unbox(result);
                }
            }
            private static readonly IntPtr NativeMethodInfoPtr_get_TransitionTime_Public_get_Single_0;
            private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

            // Constructors
            [CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)][CallerCount(1864)]
            public unsafe NextAnimationTransition() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SerializableAnimationTransitionData.NextAnimationTransition>.NativeClassPtr))
            {
                // The object was only allocated by il2cpp_object_new, so the native constructor
                // must run here before the object is used.
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)IntPtr.Zero, out var exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }


            static NextAnimationTransition()
            {
                // The nested class is looked up under the outer class's pointer, so that pointer
                // must already be set when this runs.
                Il2CppClassPointerStore<SerializableAnimationTransitionData.NextAnimationTransition>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<SerializableAnimationTransitionData>.NativeClassPtr, "NextAnimationTransition");
                // Initializes the nested class before its fields and methods are resolved, as in
                // the outer type.
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SerializableAnimationTransitionData.NextAnimationTransition>.NativeClassPtr);
                NativeFieldInfoPtr_animationClipAsset = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SerializableAnimationTransitionData.NextAnimationTransition>.NativeClassPtr, "animationClipAsset");
                NativeFieldInfoPtr_transitionTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SerializableAnimationTransitionData.NextAnimationTransition>.NativeClassPtr, "transitionTime");
                // The getters and constructor of the nested class are likewise resolved by
                // metadata token.
                NativeMethodInfoPtr_get_AnimationClipAsset_Public_get_AnimationClipAsset_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SerializableAnimationTransitionData.NextAnimationTransition>.NativeClassPtr, 100663342);
                NativeMethodInfoPtr_get_TransitionTime_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SerializableAnimationTransitionData.NextAnimationTransition>.NativeClassPtr, 100663343);
                NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SerializableAnimationTransitionData.NextAnimationTransition>.NativeClassPtr, 100663344);
            }

            /// <summary>Constructs a Il2CppObject from the given pointer.</summary>
            /// <param name="pointer">Pointer to construct from.</param>
            public NextAnimationTransition(IntPtr pointer) : base(pointer) { }

            // Properties
            public unsafe AnimationClipAsset animationClipAsset
            {
                get
                {
                    // Same offset arithmetic as origin: instance pointer plus this field's runtime
                    // offset.
                    IntPtr mem = new IntPtr(IL2CPP.Il2CppObjectBaseToPtrNotNull(this).ToInt64() + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_animationClipAsset));
                    IntPtr objPtr = *(IntPtr*)mem;
                    return objPtr == IntPtr.Zero ? null : new AnimationClipAsset(objPtr);
                }
                set
                {
                    var mem = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    // Stores the clip asset reference through the write barrier so the garbage
                    // collector sees it.
                    IL2CPP.il2cpp_gc_wbarrier_set_field(mem, mem + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_animationClipAsset), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
            /// <summary>
            /// Direct access to the float field, bypassing the native TransitionTime getter.
            /// </summary>
            public unsafe float transitionTime
            {
                get
                {
                    var mem = (IntPtr) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this).ToInt64() + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_transitionTime));
                    // A float is not a reference, so it is read straight from memory with no
                    // barrier or unboxing.
                    return *(float*) mem;
                }
                // Writes the four-byte float in place at the field address. No barrier is needed
                // because no reference is stored.
                set => *(float*) (IntPtr) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this).ToInt64() + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_transitionTime)) = value;
            }
        }
    }
}

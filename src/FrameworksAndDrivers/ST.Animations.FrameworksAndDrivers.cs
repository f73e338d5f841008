/*
 * Wraps four classes of the native ST.Animations.FrameworksAndDrivers assembly as managed types,
 * so that other code can read their fields and call their methods through Il2CppInterop. Each
 * type's static constructor resolves the native class pointer, runs the class's native
 * initialisation, and caches handles for its fields and methods. Property accessors then compute
 * field addresses from those handles on every access. Method wrappers pass their arguments to
 * il2cpp_runtime_invoke and turn any native exception into a managed one. Nothing here holds its
 * own state: every value lives in the native object that the wrapper points to.
 */
using System;
using Il2CppInterop.Common;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Arbor;
using ST.Animations.ApplicationBusinessRules;
using ST.Animation.Domain;

namespace ST.Animations.FrameworksAndDrivers
{
    /// <summary>
    /// Managed view of a native object that holds a use case, a loop limit MaxRoop, a
    /// UseInfiniteRoop flag, a counter curRoopCount and the current AnimationData; Begin and
    /// IsFinished only forward to native code, so any looping behaviour is decided there.
    /// </summary>
    public class LoopAnimatableDecorator : Il2CppSystem.Object
    {
        /// <summary>
        /// Field-info handles, looked up by field name in the static constructor; each property
        /// accessor asks the runtime for the field's offset through its handle.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__animationUseCase;
        private static readonly IntPtr NativeFieldInfoPtr_MaxRoop;
        private static readonly IntPtr NativeFieldInfoPtr_UseInfiniteRoop;
        private static readonly IntPtr NativeFieldInfoPtr_curRoopCount;
        private static readonly IntPtr NativeFieldInfoPtr__animationData;
        /// <summary>
        /// Method handles, looked up by token in the static constructor and passed to
        /// il2cpp_runtime_invoke by the wrappers below.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_IAnimationUseCase_Int32_Boolean_0;
        private static readonly IntPtr NativeMethodInfoPtr_Begin_Public_Virtual_Final_New_Void_AnimationData_0;
        private static readonly IntPtr NativeMethodInfoPtr_Update_Public_Virtual_Final_New_Void_Single_0;
        private static readonly IntPtr NativeMethodInfoPtr_IsFinished_Public_Virtual_Final_New_Boolean_0;

        /// <summary>
        /// Creates a new native instance with il2cpp_object_new through the pointer constructor,
        /// then runs the native parameterless constructor on it; the static constructor has already
        /// set NativeClassPtr by the time this runs.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861030, XrefRangeEnd = 861031, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe LoopAnimatableDecorator() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<LoopAnimatableDecorator>.NativeClassPtr))
        {
            // Receives the native exception object, or zero when the call completed normally.
            IntPtr exception;
            // The native constructor takes no parameters, so no argument array is built.
            IntPtr* arguments = null;
            IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(LoopAnimatableDecorator.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exception);
            // Rethrows a native failure as a managed exception; without this, a failed constructor
            // would go unnoticed.
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Order matters here: the class pointer must be resolved first because every field and
        /// method lookup takes it, and il2cpp_runtime_class_init runs the class's native static
        /// initialisation before any member is used.
        /// </summary>
        static LoopAnimatableDecorator()
        {
            // Finds the class by assembly file name, namespace and type name.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<LoopAnimatableDecorator>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers", "LoopAnimatableDecorator");
            IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<LoopAnimatableDecorator>.NativeClassPtr);
            LoopAnimatableDecorator.NativeFieldInfoPtr__animationUseCase = IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<LoopAnimatableDecorator>.NativeClassPtr, "_animationUseCase");
            LoopAnimatableDecorator.NativeFieldInfoPtr_MaxRoop = IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<LoopAnimatableDecorator>.NativeClassPtr, "MaxRoop");
            LoopAnimatableDecorator.NativeFieldInfoPtr_UseInfiniteRoop = IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<LoopAnimatableDecorator>.NativeClassPtr, "UseInfiniteRoop");
            LoopAnimatableDecorator.NativeFieldInfoPtr_curRoopCount = IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<LoopAnimatableDecorator>.NativeClassPtr, "curRoopCount");
            LoopAnimatableDecorator.NativeFieldInfoPtr__animationData = IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<LoopAnimatableDecorator>.NativeClassPtr, "_animationData");
            // Each handle is found by its token within the class rather than by name.
            LoopAnimatableDecorator.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<LoopAnimatableDecorator>.NativeClassPtr, 100663367);
            LoopAnimatableDecorator.NativeMethodInfoPtr__ctor_Public_Void_IAnimationUseCase_Int32_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<LoopAnimatableDecorator>.NativeClassPtr, 100663368);
            LoopAnimatableDecorator.NativeMethodInfoPtr_Begin_Public_Virtual_Final_New_Void_AnimationData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<LoopAnimatableDecorator>.NativeClassPtr, 100663369);
            LoopAnimatableDecorator.NativeMethodInfoPtr_Update_Public_Virtual_Final_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<LoopAnimatableDecorator>.NativeClassPtr, 100663370);
            LoopAnimatableDecorator.NativeMethodInfoPtr_IsFinished_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<LoopAnimatableDecorator>.NativeClassPtr, 100663371);
        }

        /// <summary>
        /// Wraps an existing native object without running any native constructor; the typed
        /// getters elsewhere use this form when a field holds an object.
        /// </summary>
        public LoopAnimatableDecorator(IntPtr pointer) : base(pointer)
        {
        }

        public unsafe IAnimationUseCase _animationUseCase
        {
            get
            {
                // Field address = base address of the native object + the field's offset, which
                // the runtime reports through the cached field handle.
                IntPtr fieldAddress = (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LoopAnimatableDecorator.NativeFieldInfoPtr__animationUseCase));
                IntPtr fieldValue = *(IntPtr*)(void*)fieldAddress;
                IAnimationUseCase result;
                // A zero pointer means the native field is empty, and the getter returns null
                // instead of a wrapper around address zero.
                if (fieldValue == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    // A fresh wrapper is built on every read, so two reads give distinct managed
                    // instances over the same native object; compare them by pointer, not by
                    // reference.
                    result = new IAnimationUseCase(fieldValue);
                }
                return result;
            }
            set
            {
                IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The store goes through the GC write barrier so that the collector tracks the new
                // reference; Il2CppObjectBaseToPtr turns a null value into a zero pointer, which
                // empties the field.
                IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (objectPtr + (int)IL2CPP.il2cpp_field_get_offset(LoopAnimatableDecorator.NativeFieldInfoPtr__animationUseCase)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Plain int stored inline in the object; it is read and written directly, with no barrier,
        /// because it holds no reference.
        /// </summary>
        public unsafe int MaxRoop
        {
            get
            {
                IntPtr fieldAddress = (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LoopAnimatableDecorator.NativeFieldInfoPtr_MaxRoop));
                return *(int*)(void*)fieldAddress;
            }
            set
            {
                *(int*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LoopAnimatableDecorator.NativeFieldInfoPtr_MaxRoop)) = value;
            }
        }

        /// <summary>
        /// Flag stored inline as a one-byte native bool.
        /// </summary>
        public unsafe bool UseInfiniteRoop
        {
            get
            {
                IntPtr fieldAddress = (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LoopAnimatableDecorator.NativeFieldInfoPtr_UseInfiniteRoop));
                return *(bool*)(void*)fieldAddress;
            }
            // Writes exactly one byte, 1 for true and 0 for false, so neighbouring fields are left
            // untouched.
            set
            {
                *(byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LoopAnimatableDecorator.NativeFieldInfoPtr_UseInfiniteRoop)) = (value ? (byte)1 : (byte)0);
            }
        }

        /// <summary>
        /// Inline int counter, accessed the same way as MaxRoop.
        /// </summary>
        public unsafe int curRoopCount
        {
            get
            {
                IntPtr fieldAddress = (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LoopAnimatableDecorator.NativeFieldInfoPtr_curRoopCount));
                return *(int*)(void*)fieldAddress;
            }
            set
            {
                *(int*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LoopAnimatableDecorator.NativeFieldInfoPtr_curRoopCount)) = value;
            }
        }

        /// <summary>
        /// Object reference field; reads and writes follow the same null mapping and write-barrier
        /// rules as _animationUseCase.
        /// </summary>
        public unsafe AnimationData _animationData
        {
            get
            {
                IntPtr fieldAddress = (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LoopAnimatableDecorator.NativeFieldInfoPtr__animationData));
                IntPtr fieldValue = *(IntPtr*)(void*)fieldAddress;
                AnimationData result;
                if (fieldValue == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = new AnimationData(fieldValue);
                }
                return result;
            }
            set
            {
                IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (objectPtr + (int)IL2CPP.il2cpp_field_get_offset(LoopAnimatableDecorator.NativeFieldInfoPtr__animationData)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Forwards one AnimationData argument to the native Begin; passing null hands the native
        /// code a zero pointer.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861034, XrefRangeEnd = 861038, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public virtual unsafe void Begin(AnimationData animationData)
        {
            // Checks up front that this wrapper has a native object, so the call fails before
            // arguments are marshalled; the result is discarded.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception;
            // One-slot argument array on the stack; a reference-type argument is passed as its
            // native object pointer.
            IntPtr* arguments = stackalloc IntPtr[1];
            *arguments = IL2CPP.Il2CppObjectBaseToPtr(animationData);
            IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(LoopAnimatableDecorator.NativeMethodInfoPtr_Begin_Public_Virtual_Final_New_Void_AnimationData_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exception);
            // Surfaces any exception thrown by the native Begin.
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Asks the native object whether it has finished; no arguments are passed.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        public virtual unsafe bool IsFinished()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception;
            IntPtr* arguments = null;
            IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(LoopAnimatableDecorator.NativeMethodInfoPtr_IsFinished_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // The runtime returns the bool boxed; il2cpp_object_unbox gives the address of the
            // boxed value, which is read as one bool.
            return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(returnValue);
        }
    }

    /// <summary>
    /// Native ScriptableObject whose only field is a UnityEngine.AnimationCurve reached through
    /// animationCurve.
    /// </summary>
    public class MoveCurveAsset : UnityEngine.ScriptableObject
    {
        private static readonly IntPtr NativeFieldInfoPtr_animationCurve;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        /// <summary>
        /// Same construction path as the other wrappers: allocate with il2cpp_object_new, then run
        /// the native parameterless constructor.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(56)]
        [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 91214, RefRangeEnd = 91270, XrefRangeStart = 91214, XrefRangeEnd = 91270, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe MoveCurveAsset() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<MoveCurveAsset>.NativeClassPtr))
        {
            IntPtr exception;
            IntPtr* arguments = null;
            IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(MoveCurveAsset.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        static MoveCurveAsset()
        {
            // Resolves the class in the same assembly and namespace before looking up its one
            // field and constructor.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<MoveCurveAsset>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers", "MoveCurveAsset");
            IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<MoveCurveAsset>.NativeClassPtr);
            MoveCurveAsset.NativeFieldInfoPtr_animationCurve = IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<MoveCurveAsset>.NativeClassPtr, "animationCurve");
            MoveCurveAsset.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<MoveCurveAsset>.NativeClassPtr, 100663372);
        }

        public MoveCurveAsset(IntPtr pointer) : base(pointer)
        {
        }

        public unsafe UnityEngine.AnimationCurve animationCurve
        {
            get
            {
                // Offset is looked up on every access from the handle cached by the static
                // constructor.
                IntPtr fieldAddress = (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(MoveCurveAsset.NativeFieldInfoPtr_animationCurve));
                IntPtr fieldValue = *(IntPtr*)(void*)fieldAddress;
                UnityEngine.AnimationCurve result;
                if (fieldValue == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    // A non-zero pointer is wrapped as a UnityEngine.AnimationCurve over the same
                    // native curve.
                    result = new UnityEngine.AnimationCurve(fieldValue);
                }
                return result;
            }
            set
            {
                IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The curve reference is stored through the write barrier, as with the other
                // object fields.
                IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (objectPtr + (int)IL2CPP.il2cpp_field_get_offset(MoveCurveAsset.NativeFieldInfoPtr_animationCurve)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }

    /// <summary>
    /// Native ScriptableObject holding an array of MoveUnit values and a target AnimationClip;
    /// CreateMoveUnitsFrameData and ChangeMoveUnits both run in native code against those fields.
    /// </summary>
    public class MoveUnitAsset : UnityEngine.ScriptableObject
    {
        private static readonly IntPtr NativeFieldInfoPtr_MoveUnits;
        private static readonly IntPtr NativeFieldInfoPtr_targetAnimation;
        private static readonly IntPtr NativeMethodInfoPtr_CreateMoveUnitsFrameData_Public_FrameData_1_MoveUnit_0;
        private static readonly IntPtr NativeMethodInfoPtr_ChangeMoveUnits_Public_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        /// <summary>
        /// Calls the native method with no arguments and wraps the returned object as
        /// FrameData&lt;MoveUnit&gt;; a zero return becomes null.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(1)]
        [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 861054, RefRangeEnd = 861055, XrefRangeStart = 861047, XrefRangeEnd = 861054, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe FrameData<MoveUnit> CreateMoveUnitsFrameData()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception;
            IntPtr* arguments = null;
            IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(MoveUnitAsset.NativeMethodInfoPtr_CreateMoveUnitsFrameData_Public_FrameData_1_MoveUnit_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exception);
            // The exception check comes before the return value is inspected, so a failed call
            // throws rather than producing null.
            Il2CppException.RaiseExceptionIfNecessary(exception);
            FrameData<MoveUnit> result;
            if (returnValue == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                // Wraps the returned native object; the wrapper does not copy its contents.
                result = new FrameData<MoveUnit>(returnValue);
            }
            return result;
        }

        /// <summary>
        /// Calls the native ChangeMoveUnits with no arguments and no result; whatever it changes
        /// happens in native memory and shows up through the properties afterwards.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861055, XrefRangeEnd = 861062, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void ChangeMoveUnits()
        {
            // Validates this wrapper before the native call is made.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception;
            IntPtr* arguments = null;
            IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(MoveUnitAsset.NativeMethodInfoPtr_ChangeMoveUnits_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Allocates a native MoveUnitAsset and runs its native parameterless constructor.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(56)]
        [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 91214, RefRangeEnd = 91270, XrefRangeStart = 91214, XrefRangeEnd = 91270, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe MoveUnitAsset() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<MoveUnitAsset>.NativeClassPtr))
        {
            IntPtr exception;
            IntPtr* arguments = null;
            IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(MoveUnitAsset.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        static MoveUnitAsset()
        {
            // The class pointer is set and initialised before the two field handles and three
            // method handles are resolved from it.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<MoveUnitAsset>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers", "MoveUnitAsset");
            IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<MoveUnitAsset>.NativeClassPtr);
            MoveUnitAsset.NativeFieldInfoPtr_MoveUnits = IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<MoveUnitAsset>.NativeClassPtr, "MoveUnits");
            MoveUnitAsset.NativeFieldInfoPtr_targetAnimation = IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<MoveUnitAsset>.NativeClassPtr, "targetAnimation");
            MoveUnitAsset.NativeMethodInfoPtr_CreateMoveUnitsFrameData_Public_FrameData_1_MoveUnit_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<MoveUnitAsset>.NativeClassPtr, 100663373);
            MoveUnitAsset.NativeMethodInfoPtr_ChangeMoveUnits_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<MoveUnitAsset>.NativeClassPtr, 100663374);
            MoveUnitAsset.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<MoveUnitAsset>.NativeClassPtr, 100663375);
        }

        public MoveUnitAsset(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Native array of MoveUnit structs, exposed through Il2CppStructArray.
        /// </summary>
        public unsafe Il2CppStructArray<MoveUnit> MoveUnits
        {
            get
            {
                IntPtr fieldAddress = (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(MoveUnitAsset.NativeFieldInfoPtr_MoveUnits));
                IntPtr fieldValue = *(IntPtr*)(void*)fieldAddress;
                Il2CppStructArray<MoveUnit> result;
                // An empty native field yields null rather than an empty array.
                if (fieldValue == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    // Wraps the existing native array pointer; no new array is allocated here.
                    result = new Il2CppStructArray<MoveUnit>(fieldValue);
                }
                return result;
            }
            set
            {
                IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Replacing the whole array goes through the write barrier; assigning null clears
                // the field.
                IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (objectPtr + (int)IL2CPP.il2cpp_field_get_offset(MoveUnitAsset.NativeFieldInfoPtr_MoveUnits)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Reference to a UnityEngine.AnimationClip, with the same null and write-barrier handling
        /// as the other object fields.
        /// </summary>
        public unsafe UnityEngine.AnimationClip targetAnimation
        {
            get
            {
                IntPtr fieldAddress = (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(MoveUnitAsset.NativeFieldInfoPtr_targetAnimation));
                IntPtr fieldValue = *(IntPtr*)(void*)fieldAddress;
                UnityEngine.AnimationClip result;
                if (fieldValue == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    // A non-zero pointer is wrapped as a UnityEngine.AnimationClip.
                    result = new UnityEngine.AnimationClip(fieldValue);
                }
                return result;
            }
            set
            {
                IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (objectPtr + (int)IL2CPP.il2cpp_field_get_offset(MoveUnitAsset.NativeFieldInfoPtr_targetAnimation)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }

    /// <summary>
    /// Serializable subclass of Arbor's OutputSlot, specialised to
    /// Il2CppSystem.IObservable&lt;float&gt;; it adds only the constructors, and all slot behaviour
    /// comes from the base type.
    /// </summary>
    [Serializable]
    public class OutputSlotObservable : Arbor.OutputSlot<Il2CppSystem.IObservable<float>>
    {
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        /// <summary>
        /// Allocates the native object and runs its native parameterless constructor, raising any
        /// native exception as a managed one.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861062, XrefRangeEnd = 861068, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe OutputSlotObservable() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<OutputSlotObservable>.NativeClassPtr))
        {
            IntPtr exception;
            IntPtr* arguments = null;
            IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(OutputSlotObservable.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        static OutputSlotObservable()
        {
            // Only the constructor handle is resolved, since this type declares no fields or
            // methods of its own.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<OutputSlotObservable>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers", "OutputSlotObservable");
            IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<OutputSlotObservable>.NativeClassPtr);
            OutputSlotObservable.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<OutputSlotObservable>.NativeClassPtr, 100663376);
        }

        /// <summary>
        /// Wraps an existing native OutputSlotObservable and passes the pointer up to the
        /// OutputSlot base wrapper.
        /// </summary>
        public OutputSlotObservable(IntPtr pointer) : base(pointer)
        {
        }
    }
}

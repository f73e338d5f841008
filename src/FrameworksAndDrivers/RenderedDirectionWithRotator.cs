/*
 * A managed handle to a native IL2CPP object that turns a world direction into a two-dimensional
 * rendered direction, using Il2CppInterop to reach into the native runtime. The static constructor
 * runs first and looks up the native class, the field handles and the method handles. Every other
 * member depends on those cached pointers. The constructor and the Direction getter hand their
 * work to the native methods through il2cpp_runtime_invoke. The two field properties read and
 * write the native object's memory directly at the offsets the runtime reports.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using ST.Cameras.Domain;
using ST.Geometry.Domain;
using UnityEngine;

namespace ST.Animations.FrameworksAndDrivers;

// ST.Animations.FrameworksAndDrivers.RenderedDirectionWithRotator
public class RenderedDirectionWithRotator : ST.Geometry.Domain.IRenderedDirection
{
    // Constructors
    [CallerCount(93)]
    [CachedScanResults(RefRangeStart = 38016, RefRangeEnd = 38109, XrefRangeStart = 38016, XrefRangeEnd = 38109, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe RenderedDirectionWithRotator(IWorldDirection worldDirection, ICameraRotation cameraRotation) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<RenderedDirectionWithRotator>.NativeClassPtr))
    {
        // Receives any exception raised on the native side; RaiseExceptionIfNecessary turns it
        // into a managed throw after the call.
        var exceptionPtr = default(IntPtr);
        // The slot order must match the native constructor's parameter order: world direction
        // first, then camera rotation.
        var __args = stackalloc IntPtr[2];
        __args[0] = IL2CPP.Il2CppObjectBaseToPtr(worldDirection);
        __args[1] = IL2CPP.Il2CppObjectBaseToPtr(cameraRotation);
        // The chained this(...) call has already allocated the native object, so this call only
        // runs the native constructor body on it.
        var __returnedException = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_IWorldDirection_ICameraRotation_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) __args, out exceptionPtr);
        Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
    }

    // Fields
    private static readonly IntPtr NativeFieldInfoPtr__worldDirection;
    private static readonly IntPtr NativeFieldInfoPtr__cameraRotation;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_IWorldDirection_ICameraRotation_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_Direction_Public_Virtual_Final_New_get_Vector2_0;

    // Properties
    public override unsafe UnityEngine.Vector2 Direction
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861073, XrefRangeEnd = 861083, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var exceptionPtr = default(IntPtr);
            // The getter takes no arguments, so the argument array is empty.
            var __args = stackalloc IntPtr[0];
            var __returnedException = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Direction_Public_Virtual_Final_New_get_Vector2_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) __args, out exceptionPtr);
            Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
            // Despite its name, __returnedException holds the call's result: a boxed Vector2.
            // Unboxing gives a pointer to the struct data, and Unsafe.Read copies it out by value.
            return Unsafe.Read<UnityEngine.Vector2>((UnityEngine.Vector2*) (IntPtr) IL2CPP.il2cpp_object_unbox(__returnedException));
        }
    }

    // Static constructor
    static RenderedDirectionWithRotator()
    {
        // The class pointer has to be resolved before anything else, because every field and
        // method lookup below uses it.
        Il2CppClassPointerStore<RenderedDirectionWithRotator>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers", "RenderedDirectionWithRotator");
        // Runs the native class's static initialisation before any of its members are touched.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<RenderedDirectionWithRotator>.NativeClassPtr);
        NativeFieldInfoPtr__worldDirection = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<RenderedDirectionWithRotator>.NativeClassPtr, "_worldDirection");
        NativeFieldInfoPtr__cameraRotation = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<RenderedDirectionWithRotator>.NativeClassPtr, "_cameraRotation");
        // The methods are found by metadata token rather than by name, so these numbers have to
        // stay in step with the native assembly.
        NativeMethodInfoPtr__ctor_Public_Void_IWorldDirection_ICameraRotation_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RenderedDirectionWithRotator>.NativeClassPtr, 100663380);
        NativeMethodInfoPtr_get_Direction_Public_Virtual_Final_New_get_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RenderedDirectionWithRotator>.NativeClassPtr, 100663381);
    }

    // Constructor for il2cpp
    public RenderedDirectionWithRotator(IntPtr pointer) : base(pointer) {}

    // Fields
    public unsafe IWorldDirection _worldDirection
    {
        get
        {
            // The field's address is the native object's base pointer plus the offset that the
            // runtime reports for the field handle.
            var fieldAddress = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__worldDirection));
            var fieldValue = Unsafe.Read<IntPtr>((void*) fieldAddress);
            IWorldDirection result;
            // A zero pointer maps to null. Any other value is wrapped in a new managed object on
            // every read, so two reads give two separate wrapper instances.
            if (fieldValue == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new IWorldDirection(fieldValue);
            }
            return result;
        }
        set
        {
            var objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The store goes through the GC write barrier so that the collector records the new
            // reference. Writing the pointer straight into memory would skip that step.
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr) ((byte*) objectPtr + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__worldDirection)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Works the same way as _worldDirection, but uses the camera-rotation field handle.
    /// </summary>
    public unsafe ICameraRotation _cameraRotation
    {
        get
        {
            var fieldAddress = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cameraRotation));
            var fieldValue = Unsafe.Read<IntPtr>((void*) fieldAddress);
            ICameraRotation result;
            if (fieldValue == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new ICameraRotation(fieldValue);
            }
            return result;
        }
        set
        {
            var objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr) ((byte*) objectPtr + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cameraRotation)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
}

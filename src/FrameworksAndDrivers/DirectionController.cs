/*
 * Wraps a native DirectionController object in the IL2CPP runtime so managed code can call its
 * methods and reach its fields. The static constructor resolves the native class once, then looks
 * up two field handles by name and five method handles by token. Every member after that uses
 * those handles. Method wrappers pass this object's native pointer to il2cpp_runtime_invoke and
 * then unbox or wrap the result. Field properties skip native code and read or write memory at the
 * object's address plus the field offset.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem.Collections;
using Il2CppSystem.Reflection;
using Arbor;
using UnityEngine;
namespace ST.Animations.FrameworksAndDrivers;

public class DirectionController : Il2CppSystem.Object
{
    /// <summary>
    /// The static constructor fills these handles once, before any instance member can run, and all
    /// instances share them.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__worldDirection;
    
    private static readonly IntPtr NativeFieldInfoPtr__rotator;
    
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Vector2_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_SetVector_Public_Virtual_Final_New_Void_Vector2_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_GetVector_Public_Virtual_Final_New_Vector2_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_get_Rotator_Private_get_ICameraRotation_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_get_Direction_Public_Virtual_Final_New_get_Vector2_0;
    
    /// <summary>
    /// Calls the native GetVector with no arguments. The runtime returns the Vector2 boxed, so the
    /// result is unboxed and the value is copied out.
    /// </summary>
    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 549751, RefRangeEnd = 549753, XrefRangeStart = 549751, XrefRangeEnd = 549753, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe virtual Vector2 GetVector()
    {
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetVector_Public_Virtual_Final_New_Vector2_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out IntPtr exc);
        // Raises a native exception reported through exc as a managed one, so a failed call never
        // reaches the unbox below.
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(UnityEngine.Vector2*) (IntPtr) IL2CPP.il2cpp_object_unbox(intPtr);
    }
    
    /// <summary>
    /// Goes through the native getter, unlike _rotator below, which reads the backing field
    /// directly.
    /// </summary>
    public unsafe ST.Cameras.Domain.ICameraRotation Rotator
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 860994, XrefRangeEnd = 860999, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Rotator_Private_get_ICameraRotation_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out IntPtr exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            ST.Cameras.Domain.ICameraRotation result;
            // A zero pointer maps to null. Any other pointer gets a new wrapper on each read, so
            // two reads return different managed objects for the same native one.
            if (intPtr == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new ST.Cameras.Domain.ICameraRotation(intPtr);
            }
            return result;
        }
    }

    /// <summary>
    /// Follows the same invoke-then-unbox path as GetVector, through the native Direction getter.
    /// </summary>
    public virtual unsafe Vector2 Direction
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 860999, XrefRangeEnd = 861011, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Direction_Public_Virtual_Final_New_get_Vector2_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out IntPtr exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return *(UnityEngine.Vector2*) (IntPtr) IL2CPP.il2cpp_object_unbox(intPtr);
        }
    }

    /// <summary>
    /// The native class must be found and initialized before handles are looked up, because every
    /// lookup below takes NativeClassPtr.
    /// </summary>
    static DirectionController()
    {
        Il2CppClassPointerStore<DirectionController>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers", "DirectionController");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DirectionController>.NativeClassPtr);
        // Fields are found by name and methods by metadata token. These static readonly handles
        // are assigned only here.
        DirectionController.NativeFieldInfoPtr__worldDirection = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DirectionController>.NativeClassPtr, "_worldDirection");
        DirectionController.NativeFieldInfoPtr__rotator = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DirectionController>.NativeClassPtr, "_rotator");
        DirectionController.NativeMethodInfoPtr__ctor_Public_Void_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DirectionController>.NativeClassPtr, 100663357);
        DirectionController.NativeMethodInfoPtr_SetVector_Public_Virtual_Final_New_Void_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DirectionController>.NativeClassPtr, 100663358);
        DirectionController.NativeMethodInfoPtr_GetVector_Public_Virtual_Final_New_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DirectionController>.NativeClassPtr, 100663359);
        DirectionController.NativeMethodInfoPtr_get_Rotator_Private_get_ICameraRotation_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DirectionController>.NativeClassPtr, 100663360);
        DirectionController.NativeMethodInfoPtr_get_Direction_Public_Virtual_Final_New_get_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DirectionController>.NativeClassPtr, 100663361);
    }
    
    /// <summary>
    /// Binds to an existing native object without running any native constructor. The Vector2
    /// constructor chains here after it allocates.
    /// </summary>
    public DirectionController(IntPtr pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Allocates an uninitialized native object and binds this wrapper to it through the pointer
    /// constructor. Only then does it run the native constructor with the vector.
    /// </summary>
    public unsafe DirectionController(Vector2 vector) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DirectionController>.NativeClassPtr))
    {
        // A value-type argument is passed as a pointer to its value.
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = (IntPtr) (&vector);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Vector2_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) ptr, out IntPtr exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    
    /// <summary>
    /// Accesses the native field in place, at the object pointer plus the field offset. For
    /// example, an object at address A with offset 16 puts the Vector2 at A + 16. A value type
    /// needs no write barrier, so the setter stores it directly.
    /// </summary>
    public unsafe UnityEngine.Vector2 _worldDirection
    {
        get
        {
            IntPtr intPtr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(DirectionController.NativeFieldInfoPtr__worldDirection));
            return *(UnityEngine.Vector2*) intPtr;
        }
        set
        {
            IntPtr intPtr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(DirectionController.NativeFieldInfoPtr__worldDirection));
            *(UnityEngine.Vector2*) intPtr = value;
        }
    }

    /// <summary>
    /// Reads the raw reference stored in the native field, with the same null and new-wrapper
    /// handling as Rotator.
    /// </summary>
    public unsafe ST.Cameras.Domain.ICameraRotation _rotator
    {
        get
        {
            IntPtr intPtr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(DirectionController.NativeFieldInfoPtr__rotator));
            IntPtr fieldValue = *(IntPtr*) intPtr;
            ST.Cameras.Domain.ICameraRotation result;
            if (fieldValue == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new ST.Cameras.Domain.ICameraRotation(fieldValue);
            }
            return result;
        }
        set
        {
            IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = (IntPtr) ((byte*) intPtr2 + (int) IL2CPP.il2cpp_field_get_offset(DirectionController.NativeFieldInfoPtr__rotator));
            // The store goes through the GC write barrier, not a plain pointer write, so the
            // native collector sees the new reference held by this object.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr2, intPtr, IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
}

/*
 * Wraps the native generic FrameData`1, closed over DataType. In native memory it holds an array
 * of DataType values, a double time, an int curFrame and a float frameRate. The static constructor
 * runs once for each closed DataType. It builds the matching native generic class, then resolves
 * four field handles and three method handles on it. Reset forwards straight to native code. The
 * field properties read and write at the object pointer plus the field offset.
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
using UnityEngine;
namespace ST.Animations.FrameworksAndDrivers;

/// <summary>
/// Each closed DataType gets its own copy of the static handles, because C# keeps static fields
/// separately for each generic instantiation.
/// </summary>
public class FrameData<DataType> : Il2CppSystem.Object
{
    private static readonly IntPtr NativeFieldInfoPtr_datas;
    
    private static readonly IntPtr NativeFieldInfoPtr_time;
    
    private static readonly IntPtr NativeFieldInfoPtr_curFrame;
    
    private static readonly IntPtr NativeFieldInfoPtr_frameRate;
    
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Il2CppArrayBase_1_DataType_Single_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_Reset_Public_Void_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_Update_Public_Void_IAnimationClipClock_Single_Action_1_DataType_0;
    
    /// <summary>
    /// Invokes the native Reset with no arguments and no return value. Only a native exception
    /// comes back to the caller.
    /// </summary>
    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 141677, RefRangeEnd = 141678, XrefRangeStart = 141677, XrefRangeEnd = 141678, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void Reset()
    {
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Reset_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out IntPtr exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    static FrameData()
    {
        // Builds the native closed type. It finds the open FrameData`1 class, turns DataType's
        // native class into a Type, calls MakeGenericType with it and takes the class behind the
        // resulting handle. DataType's native class pointer must already be set in
        // Il2CppClassPointerStore, because it is read here.
        Il2CppClassPointerStore<FrameData<DataType>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers", "FrameData`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
        {
            Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<DataType>.NativeClassPtr))
        })).TypeHandle.value);
        // Initializes the closed class before any lookup. All field and method handles are then
        // taken from the closed class, not the open one.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<FrameData<DataType>>.NativeClassPtr);
        FrameData<DataType>.NativeFieldInfoPtr_datas = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FrameData<DataType>>.NativeClassPtr, "datas");
        FrameData<DataType>.NativeFieldInfoPtr_time = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FrameData<DataType>>.NativeClassPtr, "time");
        FrameData<DataType>.NativeFieldInfoPtr_curFrame = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FrameData<DataType>>.NativeClassPtr, "curFrame");
        FrameData<DataType>.NativeFieldInfoPtr_frameRate = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FrameData<DataType>>.NativeClassPtr, "frameRate");
        FrameData<DataType>.NativeMethodInfoPtr__ctor_Public_Void_Il2CppArrayBase_1_DataType_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FrameData<DataType>>.NativeClassPtr, 100663364);
        FrameData<DataType>.NativeMethodInfoPtr_Reset_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FrameData<DataType>>.NativeClassPtr, 100663365);
        FrameData<DataType>.NativeMethodInfoPtr_Update_Public_Void_IAnimationClipClock_Single_Action_1_DataType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FrameData<DataType>>.NativeClassPtr, 100663366);
    }
    
    public FrameData(IntPtr pointer) : base(pointer)
    {
    }
    
    /// <summary>
    /// The getter wraps whatever array pointer the field holds through
    /// WrapNativeGenericArrayPointer. The setter stores the array's native pointer through the GC
    /// write barrier, because the field holds a reference.
    /// </summary>
    public unsafe Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppArrayBase<DataType> datas
    {
        get
        {
            IntPtr intPtr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(FrameData<DataType>.NativeFieldInfoPtr_datas));
            return Il2CppArrayBase<DataType>.WrapNativeGenericArrayPointer(*(IntPtr*) intPtr);
        }
        set
        {
            IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = (IntPtr) ((byte*) intPtr2 + (int) IL2CPP.il2cpp_field_get_offset(FrameData<DataType>.NativeFieldInfoPtr_datas));
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr2, intPtr, IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Stored as a double in native memory and read or written in place with no write barrier, like
    /// the other value fields below.
    /// </summary>
    public unsafe double time
    {
        get
        {
            IntPtr intPtr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(FrameData<DataType>.NativeFieldInfoPtr_time));
            return *(double*) intPtr;
        }
        set
        {
            IntPtr intPtr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(FrameData<DataType>.NativeFieldInfoPtr_time));
            *(double*) intPtr = value;
        }
    }

    /// <summary>
    /// An int read and written at its offset. The wrapper makes no range check, so any value is
    /// stored as given.
    /// </summary>
    public unsafe int curFrame
    {
        get
        {
            IntPtr intPtr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(FrameData<DataType>.NativeFieldInfoPtr_curFrame));
            return *(int*) intPtr;
        }
        set
        {
            IntPtr intPtr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(FrameData<DataType>.NativeFieldInfoPtr_curFrame));
            *(int*) intPtr = value;
        }
    }

    /// <summary>
    /// A float read and written in place. No check is made here for zero or negative values.
    /// </summary>
    public unsafe float frameRate
    {
        get
        {
            IntPtr intPtr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(FrameData<DataType>.NativeFieldInfoPtr_frameRate));
            return *(float*) intPtr;
        }
        set
        {
            IntPtr intPtr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(FrameData<DataType>.NativeFieldInfoPtr_frameRate));
            *(float*) intPtr = value;
        }
    }
}

/*
 * Wraps a native IL2CPP class of the same name so managed code can create it and convert it to
 * AnimationData. The static constructor resolves the native class and four method handles once.
 * Each public constructor allocates a native object through the pointer constructor, then runs the
 * matching native constructor on it with one argument. The implicit operator calls a native static
 * method and wraps the pointer it returns. A native exception from any of these calls is rethrown
 * on the managed side.
 */
using System;
using UnityEngine;

using Arbor;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;

using ST.Animations.ApplicationBusinessRules;

namespace ST.Animations.FrameworksAndDrivers.ArborExtension;

/// <summary>
///  Arborフィールドに設定
/// </summary>
[Serializable]
public class FlexibleAnimateInformation : FlexibleField<AnimationData>
{    
    /// <summary>
    /// Native method handles, assigned only in the static constructor and read by the matching
    /// constructor or operator.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_AnimationData_0;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_AnyParameterReference_0;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_InputSlotAny_0;
    private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_AnimationData_FlexibleAnimateInformation_0;

    // AnimationDataからの変換
    public unsafe FlexibleAnimateInformation(AnimationData value) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<FlexibleAnimateInformation>.NativeClassPtr))
    {
        // By this point this(nint) has allocated the native object and bound this wrapper to it,
        // so the instance pointer is valid.
        var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var ___value = IL2CPP.Il2CppObjectBaseToPtr(value);
        // The argument array lives on the stack for this call only, and invoke reads one pointer
        // per parameter.
        IntPtr* ___args = stackalloc IntPtr[] { ___value };

        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_AnimationData_0, __this, ((void**)___args), out var exc);
        // Without this check, a failure inside the native constructor would be silently ignored.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    
    
    // AnyParameterReferenceからの変換
    public unsafe FlexibleAnimateInformation(AnyParameterReference parameter) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<FlexibleAnimateInformation>.NativeClassPtr))
    {
        var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var ___parameter = IL2CPP.Il2CppObjectBaseToPtr(parameter);
        IntPtr* ___args = stackalloc IntPtr[] { ___parameter };

        // Same steps as the AnimationData constructor; only the method handle and the argument
        // differ.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_AnyParameterReference_0, __this, ((void**)___args), out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    
    
    // InputSlotAnyからの変換
    public unsafe FlexibleAnimateInformation(Arbor.InputSlotAny slot) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<FlexibleAnimateInformation>.NativeClassPtr))
    {
        var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var ___slot = IL2CPP.Il2CppObjectBaseToPtr(slot);
        IntPtr* ___args = stackalloc IntPtr[] { ___slot };

        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_InputSlotAny_0, __this, ((void**)___args), out var exc);
        // Surfaces any exception the native constructor reported through exc.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    
    // AnimationDataへの変換
    public static unsafe implicit operator AnimationData(FlexibleAnimateInformation animateInformation)
    {
        var ___animateInformation = IL2CPP.Il2CppObjectBaseToPtr(animateInformation);
        IntPtr* ___args = stackalloc IntPtr[] { ___animateInformation };
        // The native operator is static, so IntPtr.Zero is passed as the instance.
        var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_op_Implicit_Public_Static_AnimationData_FlexibleAnimateInformation_0, IntPtr.Zero, ((void**)___args), out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // A zero result maps to null; any other pointer is wrapped in a new managed AnimationData.
        return __result == System.IntPtr.Zero ? null : new AnimationData(__result);
    }

    static FlexibleAnimateInformation()
    {
        // C# runs this before the first constructor call or operator use, and all of those depend
        // on this class pointer and the handles set below.
        Il2CppClassPointerStore<FlexibleAnimateInformation>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers.ArborExtension", "FlexibleAnimateInformation");
        // Initializes the native class before its methods are looked up and invoked.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<FlexibleAnimateInformation>.NativeClassPtr);
        // Each handle is found by token within the native class; the four lookups back the three
        // constructors and the operator.
        NativeMethodInfoPtr__ctor_Public_Void_AnimationData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FlexibleAnimateInformation>.NativeClassPtr, 100663495);
        NativeMethodInfoPtr__ctor_Public_Void_AnyParameterReference_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FlexibleAnimateInformation>.NativeClassPtr, 100663496);
        NativeMethodInfoPtr__ctor_Public_Void_InputSlotAny_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FlexibleAnimateInformation>.NativeClassPtr, 100663497);
        NativeMethodInfoPtr_op_Implicit_Public_Static_AnimationData_FlexibleAnimateInformation_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FlexibleAnimateInformation>.NativeClassPtr, 100663498);
    }

    /// <summary>
    /// Wraps an existing native object without running a native constructor; the other constructors
    /// chain here after allocating.
    /// </summary>
    public FlexibleAnimateInformation(nint pointer) : base(pointer)
    {
    }
}

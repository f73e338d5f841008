using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace ST.Animation.Domain;

/// <summary>
/// Calls a method of a native interface on the object behind a wrapper. The call resolves to the
/// override of the object's own class, as a generated interface proxy's call does.
/// </summary>
internal static unsafe class NativeInterface
{
    public static IntPtr Method<T>(string name) =>
        IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<T>.NativeClassPtr, false, name, "");

    public static IntPtr Invoke(Il2CppObjectBase self, IntPtr method) => Invoke(self, method, null);

    public static IntPtr Invoke(Il2CppObjectBase self, IntPtr method, IntPtr* args)
    {
        var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(self);
        var __result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(__this, method), __this, (void**) args, out var __exception);
        Il2CppException.RaiseExceptionIfNecessary(__exception);
        return __result;
    }

    /// <summary>A call's result as T: the object wrapped, or null, or the boxed value unboxed.</summary>
    public static T Result<T>(IntPtr pointer) => IL2CPP.PointerToValueGeneric<T>(pointer, false, true);
}

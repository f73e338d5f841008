// Stand-in for Il2CppInterop.Runtime.Il2CppClassPointerStore<T>: a proxy's static constructor sets
// the class; any other type gets a runtime class of its own, named after it.
using System;
using System.Runtime.CompilerServices;

namespace Il2CppInterop.Runtime;

public static class Il2CppClassPointerStore<T>
{
    public static IntPtr NativeClassPtr;

    static Il2CppClassPointerStore()
    {
        RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
        if (NativeClassPtr == IntPtr.Zero) NativeClassPtr = IL2CPP.ClassByName(IL2CPP.NameOf(typeof(T)));
    }
}

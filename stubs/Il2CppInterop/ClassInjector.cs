// Stand-in for Il2CppInterop.Runtime.Injection.ClassInjector: makes a managed type a runtime class.
namespace Il2CppInterop.Runtime.Injection;

public static class ClassInjector
{
    public static void RegisterTypeInIl2Cpp<T>() where T : class
    {
        _ = Il2CppClassPointerStore<T>.NativeClassPtr;
    }
}

// Stand-in only: the host side of the stand-in IL2CPP runtime. The game's native code is not part
// of this project, so the tests and the example play it: they define the native bodies they need.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Il2CppInterop.Runtime;

/// <summary>A native method body: takes the call, returns the result pointer (boxed for values).</summary>
public delegate IntPtr NativeBody(NativeCall call);

public sealed unsafe class NativeCall
{
    private readonly void** _args;

    internal NativeCall(IntPtr self, void** args, IntPtr[] typeArguments)
    {
        This = self;
        _args = args;
        TypeArguments = typeArguments;
    }

    public IntPtr This { get; }

    /// <summary>The class pointers that close the generic method, or else its generic class.</summary>
    public IntPtr[] TypeArguments { get; }

    public IntPtr Arg(int index) => ((IntPtr*) _args)[index];
}

public static unsafe class NativeHost
{
    /// <summary>T's class; the store runs T's static constructor, where a proxy sets it.</summary>
    public static IntPtr ClassOf<T>() => Il2CppClassPointerStore<T>.NativeClassPtr;

    /// <summary>A class of the host's own, by its full name.</summary>
    public static IntPtr Class(string fullName) => IL2CPP.ClassByName(fullName);

    public static IntPtr Method<T>(int token) => IL2CPP.GetIl2CppMethodByToken(ClassOf<T>(), token);

    public static IntPtr Method(IntPtr klass, string name)
    {
        lock (IL2CPP.Lock)
        {
            var found = IL2CPP.Methods.Values.FirstOrDefault(m => m.Owner.Handle == klass && m.Name == name && m.GenericDefinition == null);
            if (found != null) return found.Handle;
        }
        return IL2CPP.GetIl2CppMethod(klass, false, name, "");
    }

    public static void Define(IntPtr method, NativeBody body) => IL2CPP.MethodOf(method).Body = body;

    public static void Define<T>(int token, NativeBody body) => Define(Method<T>(token), body);

    /// <summary>Gives objects of <paramref name="klass"/> their own body for a virtual or interface method.</summary>
    public static void Override(IntPtr klass, IntPtr virtualMethod, NativeBody body)
    {
        var target = IL2CPP.GetIl2CppMethod(klass, false, "override " + IL2CPP.MethodOf(virtualMethod).Name + " " + virtualMethod, "");
        Define(target, body);
        Override(klass, virtualMethod, target);
    }

    /// <summary>Makes <paramref name="implementation"/>, one of the class's own methods (by token), its
    /// override of a virtual or interface method, as its vtable would: a call through the virtual
    /// method runs whatever body that method has.</summary>
    public static void Override(IntPtr klass, IntPtr virtualMethod, IntPtr implementation)
    {
        IL2CPP.MethodOf(virtualMethod);
        IL2CPP.MethodOf(implementation);
        lock (IL2CPP.Lock) IL2CPP.ClassOf(klass).Overrides[virtualMethod] = implementation;
    }

    public static IntPtr Box<T>(T value) where T : unmanaged
    {
        var box = IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<T>.NativeClassPtr);
        *(T*) IL2CPP.il2cpp_object_unbox(box) = value;
        return box;
    }

    public static T Get<T>(IntPtr obj, IntPtr klass, string field) where T : unmanaged =>
        *(T*) (obj + (int) IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(klass, field)));

    public static void Set<T>(IntPtr obj, IntPtr klass, string field, T value) where T : unmanaged =>
        *(T*) (obj + (int) IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(klass, field))) = value;
}

/// <summary>Managed state that a stand-in keeps beside a native object, shared by all its wrappers.</summary>
internal static class NativeState
{
    private static readonly Dictionary<(IntPtr, Type), object> States = new();

    public static T Of<T>(IntPtr obj) where T : class, new()
    {
        lock (States)
        {
            if (!States.TryGetValue((obj, typeof(T)), out var state)) States[(obj, typeof(T))] = state = new T();
            return (T) state;
        }
    }
}

using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using ST.Animation.Domain;
using ST.Animations.FrameworksAndDrivers;
using ST.Geometry.Domain;
using UnityEngine;

namespace ST.Animations.Tests;

/// <summary>
/// Short ways for the proxy tests to play the host: native bodies that keep their arguments in
/// fields, answer from fields, or mark that they ran; and host objects that answer the interface
/// methods which the bodies call. Bodies are the runtime's, so each is defined where it is used.
/// </summary>
internal static unsafe class ProxyHost
{
    static ProxyHost()
    {
        // RenderedDirectionWithRotator's own get_Direction is its IRenderedDirection.get_Direction.
        NativeHost.Override(NativeHost.ClassOf<RenderedDirectionWithRotator>(), GetDirection, NativeHost.Method<RenderedDirectionWithRotator>(100663381));
    }

    private static IntPtr RepositoryClass => NativeHost.Class("ProxyHost.Repository");

    public static IntPtr GetDirection => NativeHost.Method(NativeHost.ClassOf<IRenderedDirection>(), "get_Direction");

    /// <summary>A host repository that shows <paramref name="clip"/>, flipped or not.</summary>
    public static IAnimationClipRepository Repository(AnimationClip clip, bool flip)
    {
        NativeHost.Override(RepositoryClass, NativeHost.Method(NativeHost.ClassOf<IAnimationClipRepository>(), "GetAnimation"),
            call => NativeHost.Get<IntPtr>(call.This, RepositoryClass, "clip"));
        NativeHost.Override(RepositoryClass, NativeHost.Method(NativeHost.ClassOf<IAnimationClipRepository>(), "GetFlip"),
            call => NativeHost.Box(NativeHost.Get<bool>(call.This, RepositoryClass, "flip")));
        var repository = IL2CPP.il2cpp_object_new(RepositoryClass);
        NativeHost.Set(repository, RepositoryClass, "clip", clip.Pointer);
        NativeHost.Set(repository, RepositoryClass, "flip", flip);
        return new IAnimationClipRepository(repository);
    }

    /// <summary>A fresh native object of T's class behind a T wrapper; no native constructor runs.</summary>
    public static T Wrap<T>() where T : Il2CppObjectBase =>
        (T) Activator.CreateInstance(typeof(T), IL2CPP.il2cpp_object_new(NativeHost.ClassOf<T>()));

    /// <summary>T's constructor keeps its object arguments, in order, in the named fields.</summary>
    public static void Keeps<T>(int token, params string[] fields)
    {
        var klass = NativeHost.ClassOf<T>();
        NativeHost.Define<T>(token, call =>
        {
            for (var i = 0; i < fields.Length; i++) NativeHost.Set(call.This, klass, fields[i], call.Arg(i));
            return IntPtr.Zero;
        });
    }

    /// <summary>T's constructor keeps its one value argument in the named field.</summary>
    public static void Keeps<T, TValue>(int token, string field) where TValue : unmanaged
    {
        var klass = NativeHost.ClassOf<T>();
        NativeHost.Define<T>(token, call =>
        {
            NativeHost.Set(call.This, klass, field, Value<TValue>(call.Arg(0)));
            return IntPtr.Zero;
        });
    }

    /// <summary>T's method answers the object in the named field.</summary>
    public static void Answers<T>(int token, string field)
    {
        var klass = NativeHost.ClassOf<T>();
        NativeHost.Define<T>(token, call => NativeHost.Get<IntPtr>(call.This, klass, field));
    }

    /// <summary>T's method answers the value in the named field, boxed.</summary>
    public static void Answers<T, TValue>(int token, string field) where TValue : unmanaged
    {
        var klass = NativeHost.ClassOf<T>();
        NativeHost.Define<T>(token, call => NativeHost.Box(NativeHost.Get<TValue>(call.This, klass, field)));
    }

    /// <summary>T's method stores <paramref name="value"/> in the named field of the object.</summary>
    public static void Marks<T>(int token, string field, bool value = true)
    {
        var klass = NativeHost.ClassOf<T>();
        NativeHost.Define<T>(token, call =>
        {
            NativeHost.Set(call.This, klass, field, value);
            return IntPtr.Zero;
        });
    }

    /// <summary>Whether the named host field of the object is set.</summary>
    public static bool Marked<T>(Il2CppObjectBase obj, string field) => NativeHost.Get<bool>(obj.Pointer, NativeHost.ClassOf<T>(), field);

    /// <summary>The object pointer in a native field.</summary>
    public static IntPtr Field<T>(IntPtr obj, string field) => NativeHost.Get<IntPtr>(obj, NativeHost.ClassOf<T>(), field);

    /// <summary>The string in a native field.</summary>
    public static string Text<T>(IntPtr obj, string field) => IL2CPP.Il2CppStringToManaged(Field<T>(obj, field));

    /// <summary>What the rendered direction in a native field of the call's object faces, asked natively.</summary>
    public static Vector2 DirectionIn<T>(NativeCall call, string field) => new IRenderedDirection(Field<T>(call.This, field)).Direction;

    /// <summary>A value argument, which arrives as a pointer to the value.</summary>
    public static TValue Value<TValue>(IntPtr argument) where TValue : unmanaged => *(TValue*) argument;
}

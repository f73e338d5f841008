using System;
using Il2CppInterop.Runtime;
using ST.Animations.FrameworksAndDrivers;
using ST.Cameras.Domain;
using ST.Geometry.Domain;
using UnityEngine;

namespace ST.Animations.Tests;

/// <summary>Plays the game's native side for the tests: the bodies of the natives they touch.</summary>
internal static class Host
{
    private const int RenderedDirectionWithRotatorCtor = 100663380;
    private const int RenderedDirectionWithRotatorGetDirection = 100663381;

    static Host()
    {
        // The host's RenderedDirectionWithRotator faces along the vector that its world direction
        // holds; the tests make their world directions with that vector in a field.
        var klass = NativeHost.ClassOf<RenderedDirectionWithRotator>();
        NativeHost.Define<RenderedDirectionWithRotator>(RenderedDirectionWithRotatorCtor, call =>
        {
            NativeHost.Set(call.This, klass, "_worldDirection", call.Arg(0));
            return IntPtr.Zero;
        });
        NativeHost.Define<RenderedDirectionWithRotator>(RenderedDirectionWithRotatorGetDirection, call =>
            NativeHost.Box(NativeHost.Get<Vector2>(NativeHost.Get<IntPtr>(call.This, klass, "_worldDirection"), WorldClass, "vector")));
        NativeHost.Override(WorldClass, NativeHost.Method(NativeHost.ClassOf<IWorldDirection>(), "get_NormalizedXZ"),
            call => NativeHost.Box(NativeHost.Get<Vector2>(call.This, WorldClass, "vector")));
    }

    private static IntPtr WorldClass => NativeHost.Class("Host.WorldDirection");

    public static IWorldDirection World(float x, float y)
    {
        var world = IL2CPP.il2cpp_object_new(WorldClass);
        NativeHost.Set(world, WorldClass, "vector", new Vector2(x, y));
        return new IWorldDirection(world);
    }

    /// <summary>The project's own rendered direction, facing (x, y) on screen.</summary>
    public static IRenderedDirection Facing(float x, float y) =>
        new RenderedDirectionWithRotator(World(x, y), new ICameraRotation(IL2CPP.il2cpp_object_new(NativeHost.ClassOf<ICameraRotation>())));
}

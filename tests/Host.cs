using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using ST.Animation.Model.Local;
using ST.Animations.ApplicationBusinessRules;
using ST.Animations.FrameworksAndDrivers;
using ST.Animations.FrameworksAndDrivers.SpineClipAssets;
using ST.Cameras.Domain;
using ST.Geometry.Domain;
using ST.Sounds.Domain;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ST.Animations.Tests;

/// <summary>
/// Plays the game's native side for the tests: each helper defines the native bodies that the
/// object it makes needs, every time, since a body is the runtime's and another test may redefine it.
/// </summary>
internal static class Host
{
    private static IntPtr HostClass(string name) => NativeHost.Class("Host." + name);

    private static IntPtr New(string hostClass) => IL2CPP.il2cpp_object_new(HostClass(hostClass));

    private static void Answer<T>(string hostClass, string method, NativeBody body) =>
        NativeHost.Override(HostClass(hostClass), NativeHost.Method(NativeHost.ClassOf<T>(), method), body);

    /// <summary>A world direction of the host's, along (x, y).</summary>
    public static IWorldDirection World(float x, float y)
    {
        Answer<IWorldDirection>("World", "get_NormalizedXZ", call => NativeHost.Box(NativeHost.Get<Vector2>(call.This, HostClass("World"), "vector")));
        var world = New("World");
        NativeHost.Set(world, HostClass("World"), "vector", new Vector2(x, y));
        return new IWorldDirection(world);
    }

    /// <summary>The project's own rendered direction, facing (x, y) on screen: the host's
    /// RenderedDirectionWithRotator faces along its world direction.</summary>
    public static IRenderedDirection Facing(float x, float y)
    {
        ProxyHost.Keeps<RenderedDirectionWithRotator>(100663380, "_worldDirection");
        NativeHost.Define<RenderedDirectionWithRotator>(100663381, call =>
            NativeHost.Box(new IWorldDirection(ProxyHost.Field<RenderedDirectionWithRotator>(call.This, "_worldDirection")).NormalizedXZ));
        return new RenderedDirectionWithRotator(World(x, y), new ICameraRotation(New("Rotation")));
    }

    /// <summary>A character's container of the host's.</summary>
    public static IAnimationContainer Container(bool isEmpty, IRenderedDirection rendered = null, RealTimeAgoAnimationCamera camera = null)
    {
        var klass = HostClass("Container");
        Answer<IAnimationContainer>("Container", "get_IsEmpty", call => NativeHost.Box(NativeHost.Get<bool>(call.This, klass, "empty")));
        Answer<IAnimationContainer>("Container", "get_RenderedDirection", call => NativeHost.Get<IntPtr>(call.This, klass, "rendered"));
        Answer<IAnimationContainer>("Container", "LimitedGetAnimationCamera", call => NativeHost.Get<IntPtr>(call.This, klass, "camera"));
        var container = New("Container");
        NativeHost.Set(container, klass, "empty", isEmpty);
        NativeHost.Set(container, klass, "rendered", IL2CPP.Il2CppObjectBaseToPtr(rendered));
        NativeHost.Set(container, klass, "camera", IL2CPP.Il2CppObjectBaseToPtr(camera));
        return new IAnimationContainer(container);
    }

    public static RealTimeAgoAnimationCamera Camera() => new(New("Camera"));

    /// <summary>A Spine clip asset whose native CreateClip and GetSounds answer with these.</summary>
    public static FullSpineClipAsset SpineAsset(ISpineClipRepository clip, params AnimationSound[] sounds)
    {
        var klass = NativeHost.ClassOf<FullSpineClipAsset>();
        NativeHost.Define<FullSpineClipAsset>(100663446, _ => IntPtr.Zero);
        ProxyHost.Answers<FullSpineClipAsset>(100663442, "host clip");
        ProxyHost.Answers<FullSpineClipAsset>(100663443, "host sounds");
        var asset = new FullSpineClipAsset();
        NativeHost.Set(asset.Pointer, klass, "host clip", clip.Pointer);
        NativeHost.Set(asset.Pointer, klass, "host sounds", new Il2CppReferenceArray<AnimationSound>(sounds).Pointer);
        return asset;
    }

    public static AnimationSound Sound() => new(New("Sound"));

    public static ISpineClipRepository SpineClip() => new(New("SpineClip"));

    /// <summary>A sound player of the host's that records the sound data it is given.</summary>
    public static ISoundPlayer SoundPlayer(List<IntPtr> played)
    {
        Answer<ISoundPlayer>("SoundPlayer", "Play", call =>
        {
            played.Add(call.Arg(0));
            return IntPtr.Zero;
        });
        return new ISoundPlayer(New("SoundPlayer"));
    }
}

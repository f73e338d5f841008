// The start. In the game, Unity and the game's native code (the host) load this code and call it;
// here this program plays the engine and the host, sets the real classes going, and prints what it
// sees.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using ST.Animations.FrameworksAndDrivers;
using ST.Animations.FrameworksAndDrivers.AnimationClipAssets;
using ST.Cameras.Domain;
using ST.Geometry.Domain;
using UnityEngine;

// The host's part: the native bodies that the steps pass through. Its directions and its container
// answer from a field; the proxies' constructors store their arguments.
var world = NativeHost.Class("Host.WorldDirection");
var rendered = NativeHost.Class("Host.RenderedDirection");
var container = NativeHost.Class("Host.AnimationContainer");
NativeHost.Override(world, NativeHost.Method(NativeHost.ClassOf<IWorldDirection>(), "get_NormalizedXZ"),
    call => NativeHost.Box(NativeHost.Get<Vector2>(call.This, world, "vector")));
NativeHost.Override(rendered, NativeHost.Method(NativeHost.ClassOf<IRenderedDirection>(), "get_Direction"),
    call => NativeHost.Box(NativeHost.Get<Vector2>(call.This, rendered, "vector")));
NativeHost.Override(container, NativeHost.Method(NativeHost.ClassOf<IAnimationContainer>(), "get_RenderedDirection"),
    call => NativeHost.Get<IntPtr>(call.This, container, "rendered"));
NativeHost.Define<DirectionController>(100663357, call =>
{
    NativeHost.Set(call.This, NativeHost.ClassOf<DirectionController>(), "_worldDirection", Marshal.PtrToStructure<Vector2>(call.Arg(0)));
    return IntPtr.Zero;
});
NativeHost.Define<Flippable>(100663363, call =>
{
    NativeHost.Set(call.This, NativeHost.ClassOf<Flippable>(), "spriteRenderer", call.Arg(0));
    return IntPtr.Zero;
});

// The engine's part: a character with an Animator whose controller holds two clips, and a child
// SpriteRenderer. The component is added, its directions injected, then Awake, as Unity runs it.
var character = new GameObject();
character.AddComponent<Animator>().runtimeAnimatorController = new RuntimeAnimatorController
{
    animationClips = new[] { Clip("idle", 1f), Clip("walk", 0.5f) }
};
var sprite = new GameObject();
sprite.AddComponent<SpriteRenderer>();
sprite.transform.SetParent(character.transform);

var player = character.AddComponent<SimpleAnimationPlayer>();
var facing = new IRenderedDirection(Holding(rendered, "vector", new Vector2(1f, 0f)));
player.InjectDirection(facing, new IWorldDirection(Holding(world, "vector", new Vector2(0f, 1f))),
    new ICameraRotation(IL2CPP.il2cpp_object_new(NativeHost.ClassOf<ICameraRotation>())));
player.Awake();
Console.WriteLine($"SimpleAnimationPlayer clips: {string.Join(", ", player.startAnimationClips.Select(c => c.name))}");
Console.WriteLine($"SimpleAnimationPlayer rendered direction: {player.GetRenderedDirection()}");
Console.WriteLine($"SimpleAnimationPlayer IsFinished: {player.IsFinished()}");

// A FullAnimationClipAsset with its eight direction clips, asked for a container's direction.
var asset = new FullAnimationClipAsset
{
    LeftUpAnimation = Clip("left-up"), UpAnimation = Clip("up"), RightUpAnimation = Clip("right-up"),
    LeftAnimation = Clip("left"), RightAnimation = Clip("right"),
    LeftDownAnimation = Clip("left-down"), DownAnimation = Clip("down"), RightDownAnimation = Clip("right-down")
};
var repository = asset.CreateAnimationClipRepository(new IAnimationContainer(Holding(container, "rendered", facing.Pointer)));
Console.WriteLine($"FullAnimationClipAsset clip for a container facing {facing.Direction}: {repository.GetAnimation().name}");

static AnimationClip Clip(string name, float length = 1f) => new() { name = name, length = length };

// A host object of the class, with the value in its field.
static IntPtr Holding<T>(IntPtr klass, string field, T value) where T : unmanaged
{
    var obj = IL2CPP.il2cpp_object_new(klass);
    NativeHost.Set(obj, klass, field, value);
    return obj;
}

using System;
using Il2CppInterop.Runtime;
using ST.Animation.Domain;
using UnityEngine;

namespace ST.Animations.FrameworksAndDrivers.AnimationClipAssets;

/// <summary>
/// An asset that makes the clip repository of an animation. A native asset answers through its own
/// class's override; a managed one overrides in C#.
/// </summary>
public class AnimationClipAsset : ScriptableObject
{
    private static readonly IntPtr NativeMethodInfoPtr_CreateAnimationClipRepository;

    static AnimationClipAsset()
    {
        Il2CppClassPointerStore<AnimationClipAsset>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers.AnimationClipAssets", "AnimationClipAsset");
        NativeMethodInfoPtr_CreateAnimationClipRepository = NativeInterface.Method<AnimationClipAsset>("CreateAnimationClipRepository");
    }

    public AnimationClipAsset(IntPtr pointer) : base(pointer)
    {
    }

    public AnimationClipAsset()
    {
    }

    public virtual unsafe IAnimationClipRepository CreateAnimationClipRepository(IAnimationContainer container)
    {
        var __args = stackalloc IntPtr[1];
        __args[0] = IL2CPP.Il2CppObjectBaseToPtr(container);
        return NativeInterface.Result<IAnimationClipRepository>(NativeInterface.Invoke(this, NativeMethodInfoPtr_CreateAnimationClipRepository, __args));
    }
}

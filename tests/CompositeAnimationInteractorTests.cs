/*
 * Tests CompositeAnimationInteractor, which splits one AnimationData among a clip, a Spine and a
 * sound use case. A single fake stands in for all three and records what each Begin receives. The
 * tests show that every Begin reaches every part, with null or empty where the data holds nothing
 * for it. They also show that IsFinished reads only the clip part.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using ST.Animation.Domain;
using ST.Animations.ApplicationBusinessRules;
using ST.Animations.Domain;
using ST.Animations.FrameworksAndDrivers;
using ST.Animations.FrameworksAndDrivers.AnimationClipAssets;
using ST.Animations.FrameworksAndDrivers.AnimationClips;
using UnityEngine;
using Xunit;

namespace ST.Animations.Tests;

public class CompositeAnimationInteractorTests
{
    /// <summary>
    /// Each Begin stores its argument, so a later Begin shows whether a part was reset; the two
    /// IsFinished answers are kept apart so a test can tell which one the interactor reads.
    /// </summary>
    private sealed class UseCases : IAnimationClipUseCase, ISpineClipUseCase, ISoundClipUseCase
    {
        public IAnimationClipRepository Clip;
        public ISpineClipRepository Spine;
        public Il2CppReferenceArray<AnimationSound> Sounds;
        public bool ClipFinished;
        public bool SpineFinished;

        public void Begin(IAnimationClipRepository animationClipRepository) => Clip = animationClipRepository;

        bool IAnimationClipUseCase.IsFinished() => ClipFinished;

        public void Begin(ISpineClipRepository spineClipRepository) => Spine = spineClipRepository;

        bool ISpineClipUseCase.IsFinished() => SpineFinished;

        public void Begin(Il2CppReferenceArray<AnimationSound> animationSounds) => Sounds = animationSounds;
    }

    /// <summary>
    /// The same fake fills the clip, Spine and sound slots, while both visible parts are built on
    /// fresh native objects of their own classes.
    /// </summary>
    private static CompositeAnimationInteractor Interactor(UseCases useCases) =>
        new(useCases, new SpriteAnimationVisible(IL2CPP.il2cpp_object_new(NativeHost.ClassOf<SpriteAnimationVisible>())),
            useCases, new SpineClipVisible(IL2CPP.il2cpp_object_new(NativeHost.ClassOf<SpineClipVisible>())), useCases);

    [Fact]
    public void BeginHandsEachPartWhatItsDataHolds()
    {
        // The keyframe asset is a native WalkAnimationClipAsset whose repository is the host's.
        var repository = new SingleAnimationClip(new AnimationClip(), false);
        NativeHost.Define<WalkAnimationClipAsset>(100663574, _ => IntPtr.Zero);
        NativeHost.Define<WalkAnimationClipAsset>(100663573, _ => repository.Pointer);
        var clipData = new AnimationData { animationClipAsset = new WalkAnimationClipAsset() };
        var spineClip = Host.SpineClip();
        var sound = Host.Sound();
        var spineData = new AnimationData(Host.SpineAsset(spineClip, sound));
        var useCases = new UseCases();
        var interactor = Interactor(useCases);

        // Clip data has no Spine asset, so the Spine part gets null and the sound part a non-null
        // empty array, since Assert.Empty would throw on null.
        interactor.Begin(clipData);
        Assert.Equal(repository, useCases.Clip);
        Assert.Null(useCases.Spine);
        Assert.Empty(useCases.Sounds);

        // Beginning Spine data after clip data resets the clip part to null, so each Begin is sent
        // to all parts, not just to the ones the data fills.
        interactor.Begin(spineData);
        Assert.Null(useCases.Clip);
        Assert.Equal(spineClip, useCases.Spine);
        Assert.Equal([sound], useCases.Sounds);
    }

    [Fact]
    public void IsFinishedFollowsTheClipPartAlone()
    {
        var useCases = new UseCases { ClipFinished = true, SpineFinished = false };
        var interactor = Interactor(useCases);

        Assert.True(interactor.IsFinished());
        (useCases.ClipFinished, useCases.SpineFinished) = (false, true);
        Assert.False(interactor.IsFinished());
    }
}

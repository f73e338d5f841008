/*
 * Checks how clip repositories choose what to play. SaltireAnimationClip picks one of three slots
 * from a facing and returns that slot's flip. SingleAnimationClip returns the clip and flip it was
 * given.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using ST.Animation.Domain;
using ST.Animations.FrameworksAndDrivers.AnimationClips;
using UnityEngine;
using Xunit;

namespace ST.Animations.Tests;

public class AnimationClipTests
{
    [Fact]
    public void SaltireClipPicksTheSlotOfTheFacing()
    {
        var front = new AnimationClip();
        var back = new AnimationClip();
        var side = new AnimationClip();
        var clips = new Il2CppReferenceArray<AnimationClip>([front, back, side]);
        // Flips go by slot, in the order of the clips: front false, back and side true.
        var flips = new Il2CppStructArray<bool>([false, true, true]);

        // Facing (0.3, -1) expects front, (-0.3, 1) expects back and (-1, 0.2) expects side, each
        // with the flip stored for that slot.
        var down = new SaltireAnimationClip(clips, flips, Host.Facing(0.3f, -1f));
        var up = new SaltireAnimationClip(clips, flips, Host.Facing(-0.3f, 1f));
        var left = new SaltireAnimationClip(clips, flips, Host.Facing(-1f, 0.2f));

        Assert.Equal((front, false), (down.GetAnimation(), down.GetFlip()));
        Assert.Equal((back, true), (up.GetAnimation(), up.GetFlip()));
        Assert.Equal((side, true), (left.GetAnimation(), left.GetFlip()));
        // Handed on as a repository, native callers reach the same choice.
        var handedOn = new IAnimationClipRepository(up.Pointer);
        Assert.Equal((back, true), (handedOn.GetAnimation(), handedOn.GetFlip()));
    }

    [Fact]
    public void SingleClipAnswersTheSameForEveryFacing()
    {
        var clip = new AnimationClip();
        var single = new SingleAnimationClip(clip, true);

        Assert.Same(clip, single.GetAnimation());
        Assert.True(single.GetFlip());
    }
}

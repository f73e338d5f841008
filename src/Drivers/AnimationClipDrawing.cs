using System;
using System.Collections.Generic;
using ST.Animation.Domain;
using ST.Animations.ApplicationBusinessRules;
using ST.Geometry.Domain;
using ST.Sounds.Domain;
using UnityEngine;

namespace ST.Animation.Drivers
{
    /// <summary>A clip as drawn: which clip, and whether mirrored.</summary>
    public class AnimationPackage(AnimationClip clip, DrawnDirection drawnDirection)
    {
        public AnimationClip Clip { get; } = clip;

        public bool Flip { get; } = drawnDirection.Flip;
    }

    /// <summary>A drawn clip with its frame count fixed from the clip's length and frame rate.</summary>
    public sealed class ImmutableAnimationDraw(AnimationClip clip, DrawnDirection drawnDirection) : AnimationPackage(clip, drawnDirection)
    {
        public int MaximumFrame { get; } = (int) Math.Round(clip.length * clip.frameRate);
    }

    public static class AnimationClipDrawing
    {
        public static ImmutableAnimationDraw GetImmutableAnimationDraw(this AnimationClip clip, DrawnDirection drawnDirection, IRenderedDirection renderedDirection) =>
            new(clip, drawnDirection);

        public static AnimationPackage GetAnimationPackage(this AnimationClip clip, DrawnDirection drawnDirection, IRenderedDirection renderedDirection) =>
            new(clip, drawnDirection);
    }

    /// <summary>Answers with one drawn clip.</summary>
    public class BasicAnimationClipRepository(AnimationPackage animationPackage) : IAnimationClipRepository
    {
        public override void Initialize()
        {
        }

        public override AnimationClip GetAnimation() => animationPackage.Clip;

        public override bool GetFlip() => animationPackage.Flip;
    }

    /// <summary>
    /// Answers with the first of a set of clips, unflipped, and plays its sound events through the
    /// player whenever it is asked for the clip, once the clock has passed their times.
    /// Initialize starts the events over.
    /// </summary>
    public class AboutAnimationClipRepository(List<AnimationClip> animationClips, TimedAnimationSounds animationSounds, ISoundPlayer soundPlayer) : IAnimationClipRepository
    {
        public override void Initialize() => animationSounds.Reset();

        public override AnimationClip GetAnimation()
        {
            animationSounds.PlayDue(soundPlayer);
            return animationClips.Count > 0 ? animationClips[0] : null;
        }

        public override bool GetFlip() => false;
    }
}

namespace ST.ObjectValidation.Domain
{
    using System.Runtime.CompilerServices;

    /// <summary>Marks objects whose construction has been checked.</summary>
    public static class CheckedObjects
    {
        private static readonly ConditionalWeakTable<object, object> Checked = new();

        public static T MarkAsChecked<T>(this T target) where T : class
        {
            Checked.AddOrUpdate(target, null);
            return target;
        }

        public static bool IsChecked(this object target) => Checked.TryGetValue(target, out _);
    }
}

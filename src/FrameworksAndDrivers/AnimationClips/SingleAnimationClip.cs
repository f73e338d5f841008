/*
 * Returns one fixed clip and one fixed flip flag whatever the direction, both set at construction,
 * and Initialize does nothing.
 */
using ST.Animation.Domain;
using UnityEngine;

#nullable disable

namespace ST.Animations.FrameworksAndDrivers.AnimationClips;

public class SingleAnimationClip(AnimationClip animationClip, bool useFlip) : IAnimationClipRepository
{
  private readonly AnimationClip _animationClip = animationClip;
  private readonly bool _useFlip = useFlip;

  public override void Initialize()
  {
  }

  public override AnimationClip GetAnimation()
  {
    return _animationClip;
  }

  public override bool GetFlip()
  {
    return _useFlip;
  }
}

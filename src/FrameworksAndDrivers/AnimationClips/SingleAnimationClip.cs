using ST.Animations.Domain;
using UnityEngine;

#nullable disable

namespace ST.Animations.FrameworksAndDrivers.AnimationClips;

/// <summary>
/// Facing is never consulted: every call returns the same clip and the same mirror flag.
/// </summary>
public class SingleAnimationClip: Il2CppSystem.Object
{
  private AnimationClip _animationClip;
  private bool _useFlip;

  public virtual void Initialize()
  {
  }

  public virtual AnimationClip GetAnimation()
  {
    return _animationClip;
  }

  public virtual bool GetFlip()
  {
    return _useFlip;
  }
}

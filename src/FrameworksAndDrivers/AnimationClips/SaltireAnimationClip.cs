/*
 * Chooses a clip and a flip flag for the rendered facing. Both getters map the direction character
 * to the same index, so _clips and _flips must line up entry by entry.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using ST.Animation.Domain;
using ST.Geometry.ABR;
using ST.Geometry.Domain;
using UnityEngine;

#nullable disable

namespace ST.Animations.FrameworksAndDrivers.AnimationClips;

public class SaltireAnimationClip(
  Il2CppReferenceArray<AnimationClip> clips,
  Il2CppStructArray<bool> flips, 
  IRenderedDirection direction) : IAnimationClipRepository
{
  private readonly Il2CppReferenceArray<AnimationClip> _clips = clips;
  private readonly Il2CppStructArray<bool> _flips = flips;
  private readonly IRenderedDirection _direction = direction;

  public override void Initialize()
  {
  }

  public override AnimationClip GetAnimation()
  {
    // 'F' gives 0, 'B' gives 1 and any other character gives 2, so each array needs at least three
    // entries.
    var directionIndex = _direction.AsDirectionChar() switch
    {
      'F' => 0,
      'B' => 1,
      _ => 2
    };
    // A null _clips array yields a null clip instead of an index lookup.
    return _clips?[directionIndex];
  }

  public override bool GetFlip()
  {
    var directionIndex = _direction.AsDirectionChar() switch
    {
      'F' => 0,
      'B' => 1,
      _ => 2
    };
    return _flips[directionIndex];
  }
}

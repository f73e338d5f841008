/*
 * Holds serializable 2D clip data: a Unity animation clip, its sound list, and two boolean flags.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ST.Animations.FrameworksAndDrivers.AnimationClipAssets;

[Serializable]
public class AnimationClipAsset2D : AnimationClipAsset
{
	public bool _useMirror;

	public AnimationClip _animationClip;

	public List<SerializedAnimationSound> _animationSounds;

	public bool _doesNotFlip;
}

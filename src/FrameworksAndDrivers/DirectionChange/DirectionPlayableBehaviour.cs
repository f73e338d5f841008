/*
 * Playable behaviour that carries a direction vector and a timeline direction setter, with no
 * callbacks overridden.
 */
using System;
using ST.Animation.Domain;
using UnityEngine;
using UnityEngine.Playables;

namespace ST.Animations.FrameworksAndDrivers.DirectionChange;

[Serializable]
public class DirectionPlayableBehaviour : PlayableBehaviour
{
	public Vector2 directionVector;

	public ST.Animation.Domain.ITimelineDirectionSetter _timelineDirectionSetter;
}

/*
 * Serializable Timeline track type for direction changes; it adds no members, so TrackAsset
 * defaults govern its behaviour.
 */
using System;
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;
using System.Runtime.CompilerServices;
using ST.Animations.ApplicationBusinessRules;
using Zenject;
using ST.Animation.Domain;

namespace ST.Animations.FrameworksAndDrivers.DirectionChange
{
    [Serializable]
    public class DirectionTrackAsset : TrackAsset
    {
    }
}

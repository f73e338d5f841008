/*
 * Tests both ways FullAnimationClipAsset builds a clip repository: from a character's container,
 * and from a clip setter, facing, clock and sound player. The fake Clock holds a settable time,
 * and the fake Setter records each clip it is handed. Serialized sounds get native bodies that
 * turn their fields into normalized sounds. This lets the tests watch clip registration, sound
 * timing and the range check in the setter form.
 */
using System;
using System.Collections.Generic;
using CriwareExtensions;
using Il2CppInterop.Runtime;
using ST.Animation.Domain;
using ST.Animations.ApplicationBusinessRules;
using ST.Animations.FrameworksAndDrivers.AnimationClipAssets;
using ST.ObjectValidation.Domain;
using UnityEngine;
using Xunit;

namespace ST.Animations.Tests;

public class FullAnimationClipAssetTests
{
    private sealed class Clock : IAnimationClipClock
    {
        public double Time { get; set; }
    }

    private sealed class Setter : IAnimationClipSetter
    {
        public readonly List<AnimationClip> Clips = new();

        public void SetAnimationClip(AnimationClip animationClip) => Clips.Add(animationClip);
    }

    /// <summary>
    /// UpAnimation and RightUpAnimation share one clip, which _animationClips repeats, so the eight
    /// slots and the extras hold eight distinct clips.
    /// </summary>
    private static FullAnimationClipAsset Asset(AnimationClip shared, params SerializedAnimationSound[] sounds) => new()
    {
        LeftUpAnimation = new AnimationClip { length = 1f, frameRate = 60f },
        UpAnimation = shared, RightUpAnimation = shared, LeftAnimation = new AnimationClip(), RightAnimation = new AnimationClip(),
        LeftDownAnimation = new AnimationClip(), DownAnimation = new AnimationClip(), RightDownAnimation = new AnimationClip(),
        _animationClips = [shared, new AnimationClip()],
        _animationSounds = [..sounds],
        soundTimingRate = 60f
    };

    /// <summary>A serialized sound whose native CreateNormalizedAnimationSound reads its fields, as the game's does.</summary>
    private static SerializedAnimationSound Sound(float normalizedTime, SerializedSoundData soundData)
    {
        var klass = NativeHost.ClassOf<SerializedAnimationSound>();
        // Like Host's helpers, both bodies are redefined on each call; the second reads
        // _normalizedTime and _soundData off the native object, so the values set below are what
        // the asset sees.
        NativeHost.Define<SerializedAnimationSound>(100663569, _ => IntPtr.Zero);
        NativeHost.Define<SerializedAnimationSound>(100663571, call => new NormalizedAnimationSound
        {
            NormalizedTime = NativeHost.Get<float>(call.This, klass, "_normalizedTime"),
            SoundData = new SerializedSoundData(NativeHost.Get<IntPtr>(call.This, klass, "_soundData"))
        }.Pointer);
        return new SerializedAnimationSound { _normalizedTime = normalizedTime, _soundData = soundData };
    }

    [Fact]
    public void ContainerFormAnswersWithTheLeftUpClipUnflipped()
    {
        var asset = Asset(new AnimationClip());
        asset.LeftUpAnimationFlip = true;

        // Facing right along x, the container form still answers the LeftUp clip, and ignores
        // LeftUpAnimationFlip, which is set to true first.
        var repository = asset.CreateAnimationClipRepository(Host.Container(false, Host.Facing(1f, 0f)));

        Assert.Same(asset.LeftUpAnimation, repository.GetAnimation());
        Assert.False(repository.GetFlip());
        Assert.True(repository.IsChecked());
    }

    [Fact]
    public void SetterFormRegistersEachClipOnceAndPlaysSoundsWhenTheClockPassesThem()
    {
        var shared = new AnimationClip();
        var soundData = new SerializedSoundData(IL2CPP.il2cpp_object_new(NativeHost.Class("Host.SoundData")));
        var asset = Asset(shared, Sound(0.5f, soundData));
        var setter = new Setter();
        var clock = new Clock();
        var played = new List<IntPtr>();

        var repository = asset.CreateAnimationClipRepository(setter, Host.Facing(0f, -1f), clock, Host.SoundPlayer(played));

        // Eight slots hold seven distinct clips and the extras add one new one, giving eight;
        // equal list and set sizes show that no clip was registered twice.
        Assert.Equal(8, setter.Clips.Count);
        Assert.Equal(new HashSet<AnimationClip>(setter.Clips).Count, setter.Clips.Count);
        Assert.Contains(shared, setter.Clips);
        Assert.True(repository.IsChecked());
        // Nothing plays at 0.49; at 0.5 the sound plays once, and a second call at the same time
        // does not play it again.
        clock.Time = 0.49;
        repository.GetAnimation();
        Assert.Empty(played);
        clock.Time = 0.5;
        repository.GetAnimation();
        repository.GetAnimation();
        Assert.Equal([soundData.Pointer], played);
    }

    [Fact]
    public void LoadedAssetWithoutExtraClipsRegistersItsDirectionClips()
    {
        var asset = Asset(new AnimationClip());
        // A null extras list counts as none, leaving only the seven distinct direction clips.
        asset._animationClips = null;
        var setter = new Setter();

        asset.CreateAnimationClipRepository(setter, Host.Facing(0f, -1f), new Clock(), Host.SoundPlayer([]));

        Assert.Equal(7, setter.Clips.Count);
    }

    [Fact]
    public void SoundPastTheLastFrameIsRefused()
    {
        // A normalized time of 1.5 is past the last frame, so building the setter form throws
        // ArgumentOutOfRangeException.
        var asset = Asset(new AnimationClip(), Sound(1.5f, null));

        Assert.Throws<ArgumentOutOfRangeException>(() =>
            asset.CreateAnimationClipRepository(new Setter(), Host.Facing(0f, -1f), new Clock(), Host.SoundPlayer([])));
    }
}

/*
 * Tests how AnimationTransitionListAsset turns serialized transitions into a transition list keyed
 * by AnimationData. Origins and targets are looked up in an IAnimationList, and the container's
 * emptiness decides whether that list's data is used at all. Transitions are built in native
 * memory through defined native bodies, and the container comes from Host.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using MELRERO.Animations.FrameworksAndDrivers;
using ST.Animations.ApplicationBusinessRules;
using ST.Animations.FrameworksAndDrivers;
using ST.Animations.FrameworksAndDrivers.AnimationClipAssets;
using Xunit;
using Next = MELRERO.Animations.FrameworksAndDrivers.SerializableAnimationTransitionData.NextAnimationTransition;

namespace ST.Animations.Tests;

public class AnimationTransitionListAssetTests
{
    /// <summary>
    /// Answers the data registered for an asset, and null for any asset not in the dictionary.
    /// </summary>
    private sealed class AnimationList(Dictionary<AnimationClipAsset, AnimationData> animations) : IAnimationList
    {
        public AnimationData this[AnimationClipAsset animationClipAsset] => animations.GetValueOrDefault(animationClipAsset);
    }

    /// <summary>A transition as the game serializes it: its fields live in native memory.</summary>
    private static SerializableAnimationTransitionData Transition(AnimationClipAsset origin, params AnimationClipAsset[] next)
    {
        // Both bodies are redefined on every call, since another test may have replaced them; each
        // answers IntPtr.Zero.
        NativeHost.Define<SerializableAnimationTransitionData>(100663341, _ => IntPtr.Zero);
        NativeHost.Define<Next>(100663344, _ => IntPtr.Zero);
        return new SerializableAnimationTransitionData
        {
            origin = origin,
            next = new Il2CppReferenceArray<Next>(next.Select(asset => new Next { animationClipAsset = asset }).ToArray())
        };
    }

    [Fact]
    public void TargetsOfOneSourceGatherInOrder()
    {
        AnimationClipAsset a = new(), b = new(), c = new();
        var dataA = new AnimationData { animationClipAsset = a };
        var list = new AnimationList(new() { [a] = dataA });
        // Two transitions share origin a, so a single source is expected, with its targets b, a, c
        // in serialized order.
        var asset = new AnimationTransitionListAsset { transitions = [Transition(a, b, a), Transition(a, c)] };

        var transitions = asset.CreateTransitionList(list, Host.Container(false));

        Assert.Equal([dataA], transitions.Sources);
        var next = transitions[dataA].Select(s => s.AnimationData).ToArray();
        Assert.Equal([b, a, c], next.Select(d => d.animationClipAsset));
        // b is missing from the list, so its target is new data; a is in it, so its target is
        // dataA itself.
        Assert.NotSame(dataA, next[0]);
        Assert.Same(dataA, next[1]);
    }

    [Fact]
    public void AnEmptyContainerGivesFreshData()
    {
        AnimationClipAsset a = new(), b = new();
        var dataA = new AnimationData { animationClipAsset = a };
        var asset = new AnimationTransitionListAsset { transitions = [Transition(a, a, b)] };

        // With an empty container the list is passed over: the source is new data for a, and no
        // target is dataA, though a is both the origin and a target.
        var transitions = asset.CreateTransitionList(new AnimationList(new() { [a] = dataA }), Host.Container(true));

        var source = Assert.Single(transitions.Sources);
        Assert.NotSame(dataA, source);
        Assert.Equal(a, source.animationClipAsset);
        Assert.DoesNotContain(dataA, transitions[source].Select(s => s.AnimationData));
    }
}

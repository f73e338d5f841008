/*
 * Tests SimpleAnimationPlayer after the Awoken helper has set it up the way Unity would: the
 * component is added to a host character with its clips, directions are injected, then Awake runs.
 * The tests then read its playable graph and mixer to check which clip plays and with what weight.
 * They also check the playback time, how switching clips changes these, that OnDestroy invalidates
 * the graph, and that a clip listed twice is kept.
 */
using Il2CppInterop.Runtime;
using ST.Animations.FrameworksAndDrivers;
using ST.Cameras.Domain;
using UnityEngine;
using UnityEngine.Animations;
using UnityEngine.Playables;
using Xunit;

namespace ST.Animations.Tests;

public class SimpleAnimationPlayerTests
{
    /// <summary>
    /// The two lengths differ so tests can tell the clips apart by GetCurrentClipLength and compute
    /// normalized times, e.g. 1.5 s on the 1 s Walk.
    /// </summary>
    private static readonly AnimationClip Walk = new() { length = 1f };
    private static readonly AnimationClip Run = new() { length = 0.5f };

    /// <summary>As Unity runs it: added to the character, directions injected, then Awake.</summary>
    private static SimpleAnimationPlayer Awoken(ICameraRotation rotator = null, params AnimationClip[] clips)
    {
        // With no clips passed, the character gets Walk and Run, which Awake then reports back as
        // startAnimationClips.
        var player = EngineHost.Character(clips.Length > 0 ? clips : [Walk, Run]).AddComponent<SimpleAnimationPlayer>();
        player.InjectDirection(Host.Facing(1f, 0f), Host.World(0f, 1f), rotator);
        player.Awake();
        return player;
    }

    [Fact]
    public void AwakePlaysTheFirstClipUntilDestroyed()
    {
        // A real native object, so the test can check that this same rotator instance reaches
        // DirectionController.
        var rotator = new ICameraRotation(IL2CPP.il2cpp_object_new(NativeHost.ClassOf<ICameraRotation>()));
        var player = Awoken(rotator);
        var graph = player.Animator.playableGraph;
        var mixer = graph.GetOutput(0).GetSourcePlayable();

        Assert.Equal([Walk, Run], player.startAnimationClips);
        Assert.Equal(("AnimationMixer", DirectorUpdateMode.UnscaledGameTime, true), (graph.GetEditorName(), graph.GetTimeUpdateMode(), graph.IsPlaying()));
        Assert.Equal(2, mixer.GetInputCount());
        Assert.Equal(Walk, ((AnimationClipPlayable) mixer.GetInput(0)).GetAnimationClip());
        Assert.Equal(1f, mixer.GetInputWeight(0));
        Assert.True(player.IsPlaying(Walk));
        Assert.Equal((new Vector2(1f, 0f), new Vector2(0f, 1f)), (player.GetRenderedDirection(), player.GetWorldDirection()));
        Assert.Equal((new Vector2(0f, 1f), rotator), (player.DirectionController._worldDirection, player.DirectionController._rotator));
        Assert.Equal(player.SpriteRenderer, ((Flippable) player.Flippable).spriteRenderer);
        Assert.False(player.IsFinished());

        // At 1.5 s the 1 s Walk clip is past its end: normalized time is 1.5 / 1 = 1.5, so
        // IsFinished turns true.
        player.SetTime(1.5);

        Assert.True(player.IsFinished());
        Assert.Equal(1.5, player.GetNormalizedTime());

        player.OnDestroy();

        Assert.False(graph.IsValid());
    }

    [Fact]
    public void SetClipMovesThePlayAndTheWeightToItsInput()
    {
        var player = Awoken();
        var mixer = player.Animator.playableGraph.GetOutput(0).GetSourcePlayable();
        // A nonzero time before switching shows that switching back to Walk restarts it at 0.
        player.SetTime(0.4);

        player.SetClip(Run);

        Assert.Equal((false, true), (player.IsPlaying(Walk), player.IsPlaying(Run)));
        Assert.Equal((0f, 1f), (mixer.GetInputWeight(0), mixer.GetInputWeight(1)));
        Assert.Equal(Run, ((AnimationClipPlayable) mixer.GetInput(1)).GetAnimationClip());
        Assert.Equal(0.5f, player.GetCurrentClipLength());

        player.SetClip(Walk);

        Assert.Equal(0, player.GetTime());
    }

    [Fact]
    public void AClipThatTwoStatesShareIsSetUpAndPlays()
    {
        // Walk appears twice, as when two states share a clip; the list must keep the duplicate
        // and SetClip(Walk) must still play it.
        var player = Awoken(null, Walk, Run, Walk);

        player.SetClip(Walk);

        Assert.Equal([Walk, Run, Walk], player.startAnimationClips);
        Assert.True(player.IsPlaying(Walk));
    }
}

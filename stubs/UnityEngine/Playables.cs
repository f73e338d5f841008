// Stand-in for UnityEngine.Playables, UnityEngine.Animations and UnityEngine.Timeline. A graph holds
// its playables; nothing evaluates or advances them: a playable's time changes only through SetTime.
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;

namespace UnityEngine.Playables
{
    public enum DirectorUpdateMode
    {
        DSPClock,
        GameTime,
        UnscaledGameTime,
        Manual
    }

    /// <summary>A handle to a playable of a graph; the default handle is invalid.</summary>
    public struct Playable
    {
        internal sealed class State
        {
            public PlayableGraph.State Graph;
            public readonly List<Playable> Inputs = new();
            public readonly List<float> Weights = new();
            public double Time;
            public double Duration = double.PositiveInfinity;
            public AnimationClip Clip;
        }

        private static readonly List<State> States = [null];
        private int _handle;

        public static Playable Null => default;

        internal static Playable Create(PlayableGraph graph, int inputCount)
        {
            var state = new State { Graph = graph.Data };
            for (var i = 0; i < inputCount; i++)
            {
                state.Inputs.Add(Null);
                state.Weights.Add(0f);
            }
            lock (States)
            {
                States.Add(state);
                return new Playable { _handle = States.Count - 1 };
            }
        }

        internal State Data
        {
            get
            {
                lock (States) return States[_handle];
            }
        }

        public bool IsValid() => _handle != 0 && Data.Graph.IsValid;

        public double GetTime() => Data.Time;

        public void SetTime(double value) => Data.Time = value;

        public void SetDuration(double value) => Data.Duration = value;

        /// <summary>Done once its time has reached its duration.</summary>
        public bool IsDone() => Data.Time >= Data.Duration;

        public int GetInputCount() => Data.Inputs.Count;

        public Playable GetInput(int inputPort) => Data.Inputs[inputPort];

        public float GetInputWeight(int inputIndex) => Data.Weights[inputIndex];

        public void SetInputWeight(int inputIndex, float weight) => Data.Weights[inputIndex] = weight;
    }

    public struct PlayableGraph
    {
        internal sealed class State
        {
            public string Name;
            public bool IsValid = true;
            public bool IsPlaying;
            public DirectorUpdateMode UpdateMode = DirectorUpdateMode.GameTime;
            public readonly List<Animations.AnimationPlayableOutput> Outputs = new();
        }

        private static readonly List<State> States = [null];
        private int _handle;

        internal State Data
        {
            get
            {
                lock (States) return States[_handle];
            }
        }

        public static PlayableGraph Create(string name)
        {
            lock (States)
            {
                States.Add(new State { Name = name });
                return new PlayableGraph { _handle = States.Count - 1 };
            }
        }

        public string GetEditorName() => Data.Name;

        public bool IsValid() => _handle != 0 && Data.IsValid;

        public void Destroy() => Data.IsValid = false;

        public void Play() => Data.IsPlaying = true;

        public bool IsPlaying() => Data.IsPlaying;

        public void SetTimeUpdateMode(DirectorUpdateMode value) => Data.UpdateMode = value;

        public DirectorUpdateMode GetTimeUpdateMode() => Data.UpdateMode;

        /// <summary>The graph's outputs are all animation outputs here.</summary>
        public Animations.AnimationPlayableOutput GetOutput(int index) => Data.Outputs[index];

        /// <summary>
        /// Unlike Unity, sourceOutputPort is ignored and the graphs of the two playables are not
        /// checked; an input that already holds a valid playable is refused.
        /// </summary>
        public bool Connect(Playable source, int sourceOutputPort, Playable destination, int destinationInputPort)
        {
            if (destination.GetInput(destinationInputPort).IsValid()) return false;
            destination.Data.Inputs[destinationInputPort] = source;
            return true;
        }
    }

    /// <summary>Stand-in for the engine's per-frame data handed to playables.</summary>
    public struct FrameData
    {
        /// <summary>
        /// These are plain writable fields here; Unity's FrameData exposes them as read-only
        /// properties.
        /// </summary>
        public ulong frameId;
        public float deltaTime;
        public float weight;
        public float effectiveWeight;
    }

    public class PlayableBehaviour : Il2CppSystem.Object
    {
        public PlayableBehaviour(IntPtr pointer) : base(pointer)
        {
        }

        public PlayableBehaviour()
        {
        }
    }

    public class PlayableAsset : ScriptableObject
    {
        public PlayableAsset(IntPtr pointer) : base(pointer)
        {
        }

        public PlayableAsset()
        {
        }
    }
}

namespace UnityEngine.Animations
{
    using UnityEngine.Playables;

    public struct AnimationMixerPlayable
    {
        private Playable _playable;

        /// <summary>
        /// normalizeWeights is ignored here.
        /// </summary>
        public static AnimationMixerPlayable Create(PlayableGraph graph, int inputCount = 0, bool normalizeWeights = false) =>
            new() { _playable = Playable.Create(graph, inputCount) };

        public int GetInputCount() => _playable.GetInputCount();

        public Playable GetInput(int inputPort) => _playable.GetInput(inputPort);

        public float GetInputWeight(int inputIndex) => _playable.GetInputWeight(inputIndex);

        public void SetInputWeight(int inputIndex, float weight) => _playable.SetInputWeight(inputIndex, weight);

        public static implicit operator Playable(AnimationMixerPlayable playable) => playable._playable;
    }

    public struct AnimationClipPlayable
    {
        private Playable _playable;

        public static AnimationClipPlayable Create(PlayableGraph graph, AnimationClip clip)
        {
            var playable = Playable.Create(graph, 0);
            playable.Data.Clip = clip;
            playable.SetDuration(clip.length);
            return new AnimationClipPlayable { _playable = playable };
        }

        public AnimationClip GetAnimationClip() => _playable.Data.Clip;

        public static implicit operator Playable(AnimationClipPlayable playable) => playable._playable;

        /// <summary>
        /// There is no type check here, while Unity throws InvalidCastException for a playable that
        /// is not a clip playable.
        /// </summary>
        public static explicit operator AnimationClipPlayable(Playable playable) => new() { _playable = playable };
    }

    public struct AnimationPlayableOutput
    {
        private sealed class State
        {
            public PlayableGraph Graph;
            public Playable Source;
        }

        private State _data;

        /// <summary>
        /// name is ignored here.
        /// </summary>
        public static AnimationPlayableOutput Create(PlayableGraph graph, string name, Animator target)
        {
            var output = new AnimationPlayableOutput { _data = new State { Graph = graph } };
            graph.Data.Outputs.Add(output);
            output.SetTarget(target);
            return output;
        }

        /// <summary>The target animator is then driven by this output's graph.</summary>
        public void SetTarget(Animator value)
        {
            // The link is kept by writing Animator.playableGraph, a property that Unity makes
            // read-only.
            if (value != null) value.playableGraph = _data.Graph;
        }

        public Playable GetSourcePlayable() => _data.Source;

        internal void SetSource(Playable source) => _data.Source = source;
    }
}

namespace UnityEngine.Playables
{
    using UnityEngine.Animations;

    public static class PlayableOutputExtensions
    {
        public static void SetSourcePlayable(this AnimationPlayableOutput output, Playable value) => output.SetSource(value);
    }
}

namespace UnityEngine.Timeline
{
    using UnityEngine.Playables;

    [Flags]
    public enum ClipCaps
    {
        None = 0,
        Looping = 1,
        Extrapolation = 2,
        ClipIn = 4,
        SpeedMultiplier = 8,
        Blending = 16,
        All = Looping | Extrapolation | ClipIn | SpeedMultiplier | Blending
    }

    public class TrackAsset : PlayableAsset
    {
        public TrackAsset(IntPtr pointer) : base(pointer)
        {
        }

        public TrackAsset()
        {
        }
    }

    public class TimelineClip : Il2CppSystem.Object
    {
        public TimelineClip(IntPtr pointer) : base(pointer)
        {
        }

        public TimelineClip()
        {
        }
    }
}

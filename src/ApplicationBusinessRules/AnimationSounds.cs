using System;
using System.Collections.Generic;
using System.Linq;
using CriwareExtensions;
using Il2CppInterop.Runtime;
using ST.Animation.Domain;
using ST.Sounds.Domain;
using ST.Times.ValueObjects;

namespace ST.Animations.ApplicationBusinessRules
{
    /// <summary>A sound placed at a normalized time of its clip (0 = first frame, 1 = last).</summary>
    public class NormalizedAnimationSound : Il2CppSystem.Object
    {
        private static readonly IntPtr NativeFieldInfoPtr_NormalizedTime;
        private static readonly IntPtr NativeFieldInfoPtr_SoundData;

        static NormalizedAnimationSound()
        {
            Il2CppClassPointerStore<NormalizedAnimationSound>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ApplicationBusinessRules.dll", "ST.Animations.ApplicationBusinessRules", "NormalizedAnimationSound");
            NativeFieldInfoPtr_NormalizedTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NormalizedAnimationSound>.NativeClassPtr, "NormalizedTime");
            NativeFieldInfoPtr_SoundData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NormalizedAnimationSound>.NativeClassPtr, "SoundData");
        }

        public NormalizedAnimationSound(IntPtr pointer) : base(pointer)
        {
        }

        public NormalizedAnimationSound()
        {
        }

        public unsafe float NormalizedTime
        {
            get => *(float*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_NormalizedTime));
            set => *(float*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_NormalizedTime)) = value;
        }

        public unsafe SerializedSoundData SoundData
        {
            get
            {
                var __result = *(IntPtr*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_SoundData));
                return __result == IntPtr.Zero ? null : new SerializedSoundData(__result);
            }
            set
            {
                var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(__this, __this + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_SoundData), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }

    /// <summary>A sound placed on a frame of a draw.</summary>
    public readonly record struct DrawAnimationSound(int Frame, SerializedSoundData SoundData);

    /// <summary>The sounds of a clip asset, in the order listed.</summary>
    public sealed class AnimationSoundsStorage(IEnumerable<NormalizedAnimationSound> normalizedAnimationSounds)
    {
        private readonly List<NormalizedAnimationSound> _sounds = normalizedAnimationSounds.ToList();

        /// <summary>Places each sound on a frame of a draw whose last frame is
        /// <paramref name="maximumFrame"/>. A sound that falls outside the draw is refused.</summary>
        public IReadOnlyList<DrawAnimationSound> GetProhibitionInspector(int maximumFrame) =>
            _sounds.Select(sound =>
            {
                var frame = (int) Math.Round(sound.NormalizedTime * maximumFrame);
                if (frame < 0 || frame > maximumFrame)
                    throw new ArgumentOutOfRangeException(nameof(normalizedAnimationSounds), sound.NormalizedTime,
                        $"a sound at normalized time {sound.NormalizedTime} falls outside the frames 0 to {maximumFrame}");
                return new DrawAnimationSound(frame, sound.SoundData);
            }).ToList();
    }

    public sealed class AnimationSoundFactory
    {
        /// <summary>Times the sounds that the timing takes, on the clock's seconds.</summary>
        public TimedAnimationSounds ProhibitionInit(IAnimationClipClock animationClipClock, IReadOnlyList<DrawAnimationSound> drawAnimationSounds, SoundTimingCollection soundTimingCollection) =>
            new(animationClipClock, drawAnimationSounds
                .Where((_, index) => soundTimingCollection.Takes(index))
                .Select(sound => (soundTimingCollection.SecondsOf(sound.Frame), sound.SoundData)));
    }

    /// <summary>Sound events that play once each, when the clock has passed their time.</summary>
    public sealed class TimedAnimationSounds
    {
        private readonly IAnimationClipClock _clock;
        private readonly List<(double Time, SerializedSoundData SoundData)> _events;
        private int _next;

        public TimedAnimationSounds(IAnimationClipClock clock, IEnumerable<(double Time, SerializedSoundData SoundData)> events)
        {
            _clock = clock;
            _events = events.OrderBy(e => e.Time).ToList();
        }

        public void Reset() => _next = 0;

        public void PlayDue(ISoundPlayer soundPlayer)
        {
            while (_next < _events.Count && _events[_next].Time <= _clock.Time)
                soundPlayer.Play(_events[_next++].SoundData);
        }
    }
}

namespace ST.Times.ValueObjects
{
    /// <summary>
    /// Which sounds of a clip are timed, by their place among its part and foot sounds, and how
    /// many frames make a second.
    /// </summary>
    public sealed class SoundTiming(IEnumerable<int> partsIndices, IEnumerable<int> footIndices, float rate)
    {
        public SoundTimingCollection SoundTimingCollection { get; } = new(partsIndices.Union(footIndices).ToHashSet(), rate);
    }

    public sealed class SoundTimingCollection(HashSet<int> indices, float rate)
    {
        public bool Takes(int index) => indices.Contains(index);

        public double SecondsOf(int frame) => frame / (double) rate;
    }
}

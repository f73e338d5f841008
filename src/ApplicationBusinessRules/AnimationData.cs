using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using ST.Animation.Domain;
using ST.Animation.Model.Local;
using ST.Animations.FrameworksAndDrivers.AnimationClipAssets;
using ST.Animations.FrameworksAndDrivers.SpineClipAssets;

namespace ST.Animations.ApplicationBusinessRules
{
    /// <summary>
    /// One animation to play: a keyframe clip asset, or a Spine clip with its sounds, and whether
    /// it is playing. Holders share the instance; whether it plays lives in the native object, so
    /// native holders and every wrapper of it see a change too.
    /// </summary>
    [Serializable]
    public class AnimationData : Il2CppSystem.Object
    {
        private static readonly IntPtr NativeFieldInfoPtr_IsPlaying;
        private static readonly IntPtr NativeFieldInfoPtr_IsFinished;

        static AnimationData()
        {
            Il2CppClassPointerStore<AnimationData>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ApplicationBusinessRules.dll", "ST.Animations.ApplicationBusinessRules", "AnimationData");
            NativeFieldInfoPtr_IsPlaying = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimationData>.NativeClassPtr, "IsPlaying");
            NativeFieldInfoPtr_IsFinished = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimationData>.NativeClassPtr, "IsFinished");
        }

        public AnimationClipAsset animationClipAsset;

        public unsafe bool IsPlaying
        {
            get => *(bool*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_IsPlaying));
            set => *(bool*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_IsPlaying)) = value;
        }

        public unsafe bool IsFinished
        {
            get => *(bool*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_IsFinished));
            set => *(bool*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_IsFinished)) = value;
        }

        public Func<RealTimeAgoAnimationCamera> _GetLocalAnimationCamera;

        public AnimationData()
        {
        }

        public AnimationData(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>Takes the asset's Spine clip and its sounds. The asset is given no DI container.</summary>
        public AnimationData(SpineClipAsset spineClipAsset)
        {
            SpineData = new SpineAnimationData(spineClipAsset.CreateClip(null));
            Sounds = spineClipAsset.GetSounds();
        }

        public AnimationClipData ClipData => new(animationClipAsset);

        public SpineAnimationData SpineData { get; } = new(null);

        public Il2CppReferenceArray<AnimationSound> Sounds { get; } = new(0L);
    }

    /// <summary>The keyframe part of an AnimationData.</summary>
    public sealed class AnimationClipData(AnimationClipAsset animationClipAsset)
    {
        /// <summary>The asset's repository, or null where the data has no clip asset. No container is
        /// at hand here, so the asset gets none.</summary>
        public IAnimationClipRepository ToAnimationClipRepository() => animationClipAsset?.CreateAnimationClipRepository(null);
    }

    /// <summary>The Spine part of an AnimationData.</summary>
    public sealed class SpineAnimationData(ISpineClipRepository spineClipRepository)
    {
        public ISpineClipRepository ToAnimationSpineRepository() => spineClipRepository;
    }

    public class AnimationSound : Il2CppSystem.Object
    {
        static AnimationSound()
        {
            Il2CppClassPointerStore<AnimationSound>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ApplicationBusinessRules.dll", "ST.Animations.ApplicationBusinessRules", "AnimationSound");
        }

        public AnimationSound(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class SpineClipData : Il2CppSystem.Object
    {
        static SpineClipData()
        {
            Il2CppClassPointerStore<SpineClipData>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ApplicationBusinessRules.dll", "ST.Animations.ApplicationBusinessRules", "SpineClipData");
        }

        public SpineClipData(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class ISpineClipRepository : Il2CppSystem.Object
    {
        static ISpineClipRepository()
        {
            Il2CppClassPointerStore<ISpineClipRepository>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ApplicationBusinessRules.dll", "ST.Animations.ApplicationBusinessRules", "ISpineClipRepository");
        }

        public ISpineClipRepository(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class IAnimationUseCase : Il2CppSystem.Object
    {
        static IAnimationUseCase()
        {
            Il2CppClassPointerStore<IAnimationUseCase>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ApplicationBusinessRules.dll", "ST.Animations.ApplicationBusinessRules", "IAnimationUseCase");
        }

        public IAnimationUseCase(IntPtr pointer) : base(pointer)
        {
        }
    }

    public struct MoveUnit
    {
    }

    /// <summary>The animation data of each clip asset that a character has.</summary>
    public interface IAnimationList
    {
        AnimationData this[AnimationClipAsset animationClipAsset] { get; }
    }

    /// <summary>An animation that may follow another.</summary>
    public sealed class AnimationSequenceData(AnimationData animationData)
    {
        public AnimationData AnimationData { get; } = animationData;
    }

    /// <summary>The animations that may follow each animation, in the order listed.</summary>
    public sealed class AnimationTransitionList(Dictionary<AnimationData, AnimationSequenceData[]> transitions)
    {
        public IEnumerable<AnimationData> Sources => transitions.Keys;

        /// <summary>What may follow <paramref name="animationData"/>; none where it has no transition.</summary>
        public AnimationSequenceData[] this[AnimationData animationData] =>
            transitions.TryGetValue(animationData, out var next) ? next : [];
    }
}

/*
 * Coordinates a frame-clip animation and a Spine animation with its sounds as one animation. The
 * constructor wraps the five use-case and visibility services in two adapters behind a shared
 * updater interface. Begin converts one AnimationData into a clip repository and a spine
 * repository, then starts both adapters. Completion is read through the _preUpdater slot rather
 * than from both adapters.
 */
using System;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using ST.Animation.Domain;
using ST.Animations.Domain;
using UnityEngine;

#nullable disable

namespace ST.Animations.ApplicationBusinessRules;

public class CompositeAnimationInteractor : Il2CppSystem.Object
{
    /// <summary>
    /// The sound use case goes to the spine adapter, so sounds start together with the Spine clip.
    /// </summary>
    public CompositeAnimationInteractor(
        IAnimationClipUseCase animationClipUseCase,
        IAnimationVisible animationVisible,
        ISpineClipUseCase spineClipUseCase,
        ISpineClipVisible spineClipVisible,
        ISoundClipUseCase soundClipUseCase
    )
    {
        _animationClipAdapter = new AnimationClipAdapter(animationClipUseCase, animationVisible);
        _spineAdapter = new SpineAdapter(spineClipUseCase, spineClipVisible, soundClipUseCase);
        // Both updater slots begin as the clip adapter, so IsFinished follows the clip use case
        // unless these properties are reassigned.
        _preUpdater = _animationClipAdapter;
        _currentUpdater = _preUpdater;
    }

    /// <summary>
    /// animationData is dereferenced directly, so it must be non-null. The clip side starts before
    /// the spine and sound side.
    /// </summary>
    public virtual void Begin(AnimationData animationData)
    {
        _animationClipAdapter.Begin(animationData.ClipData.ToAnimationClipRepository());
        _spineAdapter.Begin(animationData.SpineData.ToAnimationSpineRepository(), animationData.Sounds);
    }

    public virtual bool IsFinished()
    {
        // Only the adapter in _preUpdater is asked, so the spine adapter's state has no effect on
        // this result as constructed.
        return _preUpdater.IsFinished();
    }
    
    public AnimationClipAdapter _animationClipAdapter { get; set; } = default!;

    public SpineAdapter _spineAdapter { get; set; } = default!;

    public IAnimationUpdater _currentUpdater { get; set; } = default!;

    public IAnimationUpdater _preUpdater { get; set; } = default!;

    /// <summary>
    /// This is the common contract that lets either adapter sit in the _currentUpdater or
    /// _preUpdater slot.
    /// </summary>
    public interface IAnimationUpdater
    {
        bool IsFinished();

        void Enable();

        void Disable();
    }

    public class AnimationClipAdapter : Il2CppSystem.Object, IAnimationUpdater
    {
        public AnimationClipAdapter(IAnimationClipUseCase animationClipUseCase, IAnimationVisible animationVisible)
        {
            _animationClipUseCase = animationClipUseCase;
            _animationVisible = animationVisible;
        }

        public void Begin(IAnimationClipRepository animationClipRepository)
        {
            _animationClipUseCase.Begin(animationClipRepository);
        }

        public virtual bool IsFinished()
        {
            return _animationClipUseCase.IsFinished();
        }

        /// <summary>
        /// Visibility is toggled separately from playback, so Enable does not restart or advance
        /// the clip.
        /// </summary>
        public virtual void Enable()
        {
            _animationVisible.Enable();
        }

        public virtual void Disable()
        {
            _animationVisible.Disable();
        }
        
        public IAnimationClipUseCase _animationClipUseCase { get; set; } = default!;

        public IAnimationVisible _animationVisible { get; set; } = default!;
    }

    public class SpineAdapter : Il2CppSystem.Object, IAnimationUpdater
    {
        public SpineAdapter(ISpineClipUseCase spineClipUseCase, ISpineClipVisible spineClipVisible, ISoundClipUseCase soundClipUseCase)
        {
            _spineClipUseCase = spineClipUseCase;
            _spineClipVisible = spineClipVisible;
            _soundClipUseCase = soundClipUseCase;
        }

        /// <summary>
        /// The spine clip is started before the sounds.
        /// </summary>
        public void Begin(ISpineClipRepository spineClipRepository, Il2CppReferenceArray<AnimationSound> animationSounds)
        {
            _spineClipUseCase.Begin(spineClipRepository);
            _soundClipUseCase.Begin(animationSounds);
        }

        /// <summary>
        /// Only the Spine clip decides completion, so sounds that are still playing do not delay
        /// it.
        /// </summary>
        public virtual bool IsFinished()
        {
            return _spineClipUseCase.IsFinished();
        }

        public virtual void Enable()
        {
            _spineClipVisible.Enable();
        }

        public virtual void Disable()
        {
            _spineClipVisible.Disable();
        }
        
        public ISpineClipUseCase _spineClipUseCase { get; set; } = default!;

        public ISpineClipVisible _spineClipVisible { get; set; } = default!;

        public ISoundClipUseCase _soundClipUseCase { get; set; } = default!;
    }
}

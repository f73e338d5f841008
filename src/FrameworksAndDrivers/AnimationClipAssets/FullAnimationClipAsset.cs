/*
 * Holds one animation clip and a flip flag for each of eight directions, plus extra clips and
 * serialized sounds, and turns them into an animation clip repository. The container overload
 * builds a basic repository from the left-up clip alone. The fuller overload first normalizes the
 * sounds into storage and registers every distinct clip with the supplied setter. It then uses the
 * left-up draw's maximum frame to get a prohibition inspector from that storage and wraps the
 * clips, sound and player in an about-repository. Both repositories are marked as checked before
 * they are returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ST.Animation.Domain;
using ST.Animation.Drivers;
using ST.Animations.ApplicationBusinessRules;
using ST.Animations.Domain;
using ST.Geometry.Domain;
using ST.ObjectValidation.Domain;
using ST.Sounds.Domain;
using ST.Times.ValueObjects;
using UnityEngine;

namespace ST.Animations.FrameworksAndDrivers.AnimationClipAssets
{
    public class FullAnimationClipAsset : AnimationClipAsset
    {
        /// <summary>
        /// These three flags are read and written in this file only by ChangeUse.
        /// </summary>
        public bool UseSaltire;
        public bool UseCross;
        public bool UseRoop;

        public DigitalDirectionType digitalDirectionType;
        
        public AnimationClip LeftUpAnimation;
        public bool LeftUpAnimationFlip;

        public AnimationClip UpAnimation;
        public bool UpAnimationFlip;
        
        public AnimationClip RightUpAnimation;
        public bool RightUpAnimationFlip;

        public AnimationClip LeftAnimation;
        public bool LeftAnimationFlip;
          
        public AnimationClip RightAnimation;
        public bool RightAnimationFlip;

        public AnimationClip LeftDownAnimation;
        public bool LeftDownAnimationFlip;

        public AnimationClip DownAnimation;
        public bool DownAnimationFlip;

        public AnimationClip RightDownAnimation;
        public bool RightDownAnimationFlip;
        
        public bool _useWalkSound;
        public List<SerializedAnimationSound> _animationSounds;
        public HashSet<AnimationClip> _animationClips;
        public float soundTimingRate;

        public FullAnimationClipAsset()
        {
        }

        public FullAnimationClipAsset(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Turning saltire off forces both cross and roop on; with UseSaltire true the other two
        /// flags keep their values.
        /// </summary>
        private void ChangeUse()
        {
            if (!UseSaltire)
            {
                UseCross = true;
                UseRoop = true;
            }
        }

        private IEnumerable<AnimationClip> GetAllAnimationClips()
        {
            // Seeded with the extra clips before the eight direction clips are added, so a clip
            // shared by several directions or also in _animationClips is kept once. The engine
            // does not serialize a HashSet, so a loaded asset's _animationClips is null.
            var clips = new HashSet<AnimationClip>(_animationClips ?? [])
            {
                LeftUpAnimation, UpAnimation, RightUpAnimation,
                LeftAnimation, RightAnimation,
                LeftDownAnimation, DownAnimation, RightDownAnimation
            };
            return clips;
        }
        
        /// <summary>
        /// Each clip is passed to the setter once, because GetAllAnimationClips removes duplicates.
        /// </summary>
        private void SetUpAnimationClip(IAnimationClipSetter animationClipSetter)
        {
            foreach (var animationClip in GetAllAnimationClips())
            {
                animationClipSetter.SetAnimationClip(animationClip);
            }
        }
        
        /// <summary>
        /// Of the container, only its rendered direction is used.
        /// </summary>
        public override IAnimationClipRepository CreateAnimationClipRepository(IAnimationContainer container)
        {
            return CreateAnimationClip(container.RenderedDirection);
        }

        public IAnimationClipRepository CreateAnimationClipRepository(IAnimationClipSetter animationClipSetter, IRenderedDirection renderedDirection, IAnimationClipClock animationClipClock, ISoundPlayer soundPlayer)
        {
            var normalizedAnimationSounds =
                _animationSounds.Select(s => s.CreateNormalizedAnimationSound());
            var animationSoundsStorage = new AnimationSoundsStorage(normalizedAnimationSounds);
            
            // Clips are registered with the setter before any draw or repository is built from
            // them.
            SetUpAnimationClip(animationClipSetter);
            // Both index lists hold 0, 1 and 2; together with soundTimingRate they form the timing
            // collection given to the sound factory.
            var partsIndices = Enumerable.Range(0,3).ToList();
            var footIndices = Enumerable.Range(0,3).ToList();
            var animationSoundFactory = new AnimationSoundFactory();
            var soundTiming = new SoundTiming(partsIndices, footIndices, soundTimingRate);

            // Only the left-up clip and its flip flag feed this draw; its maximum frame is what
            // the sound storage receives to build the prohibition inspector.
            var draw = LeftUpAnimation.GetImmutableAnimationDraw(new DrawnDirection(LeftUpAnimationFlip), renderedDirection);
            var drawAnimationSounds = animationSoundsStorage.GetProhibitionInspector(draw.MaximumFrame);
            
            var animationSound =
                animationSoundFactory.ProhibitionInit(animationClipClock, drawAnimationSounds, soundTiming.SoundTimingCollection);
            
            // A second call rebuilds the set, so the list holds the same distinct clips the setter
            // received unless the fields changed in between.
            return new AboutAnimationClipRepository (
                    GetAllAnimationClips().ToList(),
                    animationSound, 
                    soundPlayer)
                .MarkAsChecked();
        }
        
        private IAnimationClipRepository CreateAnimationClip(IRenderedDirection renderedDirection)
        { 
            // The drawn direction is unflipped here whatever LeftUpAnimationFlip holds.
            var drawData = LeftUpAnimation.GetAnimationPackage(new DrawnDirection(false), renderedDirection);
            var animationClipRepository = new BasicAnimationClipRepository(drawData);

            return animationClipRepository.MarkAsChecked();
        }
    }
}

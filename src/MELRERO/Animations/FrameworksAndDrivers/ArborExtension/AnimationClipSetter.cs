using Arbor;
using UnityEngine;
using ST.Animation.Domain;
using ST.Animations.ApplicationBusinessRules;
using MELRERO.Animations.ArborBehaviour;
using ST.Animations.FrameworksAndDrivers.ArborExtension;

namespace MELRERO.Animations.FrameworksAndDrivers.ArborExtension
{
    [AddComponentMenu("ArborFSM Custom/Processor/AnimationClipSetter")]
    public class AnimationClipSetter : Calculator
    {
        public AnimationClip animationClip;

        public IAnimationClipSetter _animationClipSetter;

        public IAnimationClipRepository _animationClipRepository;

        public AnimationData _animationData;

        public OutputSlotAnimateInformation outputSlotAnimateInformation = new OutputSlotAnimateInformation();

        private void Reset()
        {
            // Unity calls Reset when the component is added or reset in the editor, so the clip
            // defaults to the one on the AnimationLooper of the same GameObject, if it has one.
            var looper = GetComponent<AnimationLooper>();
            if (looper != null)
            {
                animationClip = looper.animationClip;
            }
        }

        public override void OnCalculate()
        {
            // Mutates the shared AnimationData instance, so every holder of this reference sees
            // the animation as started and not yet finished.
            _animationData.IsFinished = false;
            _animationData.IsPlaying = true;
        }
    }
}

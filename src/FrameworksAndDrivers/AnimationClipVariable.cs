/*
 * Holds an AnimationData value for a CustomVariable and reads and writes it through GetValue and
 * valueObject. On Awake it gives the clip asset a callback that fetches the camera from the
 * container. valueType reports the runtime type of the base _Parameter, not AnimationData.
 */
using System;
using ST.Animation.ArborEditorExtension;
using ST.Animation.Model.Local;
using ST.Animations.ApplicationBusinessRules;
using ST.Animations.FrameworksAndDrivers.AnimationClipAssets;
using UnityEngine;

namespace ST.Animations.FrameworksAndDrivers
{
    public class AnimationClipVariable : CustomVariable<AnimationData>
    {
        public void Awake()
        {
            // The lambda is evaluated only when the camera is requested, so _container has to be
            // set by then, not during Awake.
            base._Parameter._GetLocalAnimationCamera = new Func<RealTimeAgoAnimationCamera>(() => this._container.LimitedGetAnimationCamera());
        }

        public override AnimationData GetValue()
        {
            return this._animationData;
        }

        public override Type valueType
        {
            get
            {
                return base._Parameter.GetType();
            }
        }

        public override object valueObject
        {
            get
            {
                return this._animationData;
            }
            set
            {
                // Throws InvalidCastException if the value is not an AnimationData.
                this._animationData = (AnimationData)value;
            }
        }

        public AnimationClipAsset _Parameter;

        public IAnimationContainer _container;

        public AnimationData _animationData;
    }
}

/*
 * Arbor custom variable that holds one AnimationData built from a SpineClipAsset; Awake creates
 * it, and GetValue and valueObject hand out that same instance.
 */
using Zenject;
using Arbor;
using ST.Animation.ArborEditorExtension;
using ST.Animations.FrameworksAndDrivers.SpineClipAssets;
using ST.Animations.ApplicationBusinessRules;

namespace MELRERO.Animations.FrameworksAndDrivers.ArborExtension
{
    /// <summary>
    /// カスタム変数
    /// </summary>
    public class SpineClipVariable : CustomVariable<AnimationData>
    {
        public SpineClipAsset _Parameter;

        public AnimationData _animationData;

        public DiContainer _diContainer;

        private void Awake()
        {
            // With no asset assigned, the field keeps its earlier value.
            if(_Parameter != null)_animationData = new AnimationData(_Parameter);
        }

        public override AnimationData GetValue()
        {
            return _animationData;
        }

        public override System.Type valueType
        {
            get { return typeof(AnimationData); }
        }

        public override object valueObject
        {
            get { return _animationData; }
            // The as cast stores null, without throwing, when given a non-AnimationData value.
            set { _animationData = value as AnimationData; }
        }
    }
}

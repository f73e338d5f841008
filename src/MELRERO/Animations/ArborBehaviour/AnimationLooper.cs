using UnityEngine;

namespace MELRERO.Animations.ArborBehaviour
{
    /// <summary>Loops the clip of its state.</summary>
    public class AnimationLooper : MonoBehaviour
    {
        public AnimationClip animationClip;
    }
}

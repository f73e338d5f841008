// Stand-in for Spine.Unity's SkeletonAnimation component: a native object that the project only
// passes on.
using System;
using UnityEngine;

namespace Spine.Unity
{
    public class SkeletonAnimation : MonoBehaviour
    {
        public SkeletonAnimation(IntPtr pointer) : base(pointer)
        {
        }

        public SkeletonAnimation()
        {
        }
    }
}

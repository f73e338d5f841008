/*
 * Wraps the native interface through which a character hands its facing and camera to its
 * animations. The static constructor finds the class and its three methods by name, and each
 * member runs the native object's override. Results come back as wrappers of the returned
 * pointers, or as an unboxed bool.
 */
using System;
using Il2CppInterop.Runtime;
using ST.Animation.Domain;
using ST.Animation.Model.Local;
using ST.Geometry.Domain;

namespace ST.Animations.FrameworksAndDrivers
{
    /// <summary>What a character hands to its animations: its facing and its camera.</summary>
    public class IAnimationContainer : Il2CppSystem.Object
    {
        private static readonly IntPtr NativeMethodInfoPtr_get_RenderedDirection;
        private static readonly IntPtr NativeMethodInfoPtr_get_IsEmpty;
        private static readonly IntPtr NativeMethodInfoPtr_LimitedGetAnimationCamera;

        static IAnimationContainer()
        {
            Il2CppClassPointerStore<IAnimationContainer>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers", "IAnimationContainer");
            NativeMethodInfoPtr_get_RenderedDirection = NativeInterface.Method<IAnimationContainer>("get_RenderedDirection");
            NativeMethodInfoPtr_get_IsEmpty = NativeInterface.Method<IAnimationContainer>("get_IsEmpty");
            NativeMethodInfoPtr_LimitedGetAnimationCamera = NativeInterface.Method<IAnimationContainer>("LimitedGetAnimationCamera");
        }

        public IAnimationContainer(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// In Program, the host's container returns the pointer stored in its field, so this wraps
        /// the same native direction object that the caller created.
        /// </summary>
        public virtual IRenderedDirection RenderedDirection =>
            NativeInterface.Result<IRenderedDirection>(NativeInterface.Invoke(this, NativeMethodInfoPtr_get_RenderedDirection));

        /// <summary>
        /// The native getter returns a boxed bool, which is unboxed here.
        /// </summary>
        public virtual bool IsEmpty => NativeInterface.Result<bool>(NativeInterface.Invoke(this, NativeMethodInfoPtr_get_IsEmpty));

        public virtual RealTimeAgoAnimationCamera LimitedGetAnimationCamera() =>
            NativeInterface.Result<RealTimeAgoAnimationCamera>(NativeInterface.Invoke(this, NativeMethodInfoPtr_LimitedGetAnimationCamera));
    }
}

namespace ST.Animation.Model.Local
{
    public class RealTimeAgoAnimationCamera : Il2CppSystem.Object
    {
        static RealTimeAgoAnimationCamera()
        {
            // Only the class is bound; this wrapper exposes no native methods.
            Il2CppClassPointerStore<RealTimeAgoAnimationCamera>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animation.Model.dll", "ST.Animation.Model.Local", "RealTimeAgoAnimationCamera");
        }

        public RealTimeAgoAnimationCamera(IntPtr pointer) : base(pointer)
        {
        }
    }
}

/*
 * Declares the animation domain's contracts. IAnimationClipRepository is a wrapper of a native
 * interface: its static constructor finds the native class and then its Initialize, GetAnimation
 * and GetFlip methods by name. Each virtual method calls the native object's own override through
 * NativeInterface, unless a managed subclass overrides it in C#. The remaining types are plain
 * interfaces for clip, Spine and sound use cases, visibility and a clip clock, plus
 * DrawnDirection, which carries only a flip flag.
 */
using System;
using Il2CppInterop.Runtime;
using UnityEngine;

namespace ST.Animation.Domain
{
    /// <summary>
    /// The clip to show for the current facing. Native repositories answer through the runtime;
    /// managed ones derive from this class and override.
    /// </summary>
    public class IAnimationClipRepository : Il2CppSystem.Object
    {
        private static readonly IntPtr NativeMethodInfoPtr_Initialize;
        private static readonly IntPtr NativeMethodInfoPtr_GetAnimation;
        private static readonly IntPtr NativeMethodInfoPtr_GetFlip;

        static IAnimationClipRepository()
        {
            Il2CppClassPointerStore<IAnimationClipRepository>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animation.Domain.dll", "ST.Animation.Domain", "IAnimationClipRepository");
            // These lookups read the class pointer stored on the line above, so that assignment
            // has to come first. Methods are matched by name alone, since NativeInterface passes
            // an empty signature.
            NativeMethodInfoPtr_Initialize = NativeInterface.Method<IAnimationClipRepository>("Initialize");
            NativeMethodInfoPtr_GetAnimation = NativeInterface.Method<IAnimationClipRepository>("GetAnimation");
            NativeMethodInfoPtr_GetFlip = NativeInterface.Method<IAnimationClipRepository>("GetFlip");
        }

        public IAnimationClipRepository(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// BasicAnimationClipRepository and AboutAnimationClipRepository use this constructor and
        /// override all three methods, so their calls never reach the native method pointers.
        /// </summary>
        public IAnimationClipRepository()
        {
        }

        /// <summary>
        /// On a wrapped native object, NativeInterface resolves this call to the override of the
        /// object's own class, and any native exception is raised in C#.
        /// </summary>
        public virtual void Initialize() => NativeInterface.Invoke(this, NativeMethodInfoPtr_Initialize);

        public virtual AnimationClip GetAnimation() =>
            NativeInterface.Result<AnimationClip>(NativeInterface.Invoke(this, NativeMethodInfoPtr_GetAnimation));

        /// <summary>
        /// The native call returns a boxed bool, which Result&lt;bool&gt; unboxes.
        /// </summary>
        public virtual bool GetFlip() => NativeInterface.Result<bool>(NativeInterface.Invoke(this, NativeMethodInfoPtr_GetFlip));
    }

    public interface IAnimationClipSetter
    {
        void SetAnimationClip(AnimationClip animationClip);
    }

    public interface IFlippable
    {
    }

    public interface ITimelineDirectionSetter
    {
    }

    /// <summary>How far the playing clip has run, in seconds.</summary>
    public interface IAnimationClipClock
    {
        /// <summary>
        /// TimedAnimationSounds plays each sound event once this value reaches that event's time.
        /// </summary>
        double Time { get; }
    }

    /// <summary>Whether a clip is drawn mirrored.</summary>
    public readonly struct DrawnDirection(bool flip)
    {
        public bool Flip { get; } = flip;
    }
}

namespace ST.Animations.Domain
{
    using ST.Animation.Domain;
    using ST.Animations.ApplicationBusinessRules;
    using Il2CppInterop.Runtime.InteropTypes.Arrays;

    public interface IAnimationClipUseCase
    {
        void Begin(IAnimationClipRepository animationClipRepository);

        bool IsFinished();
    }

    public interface IAnimationVisible
    {
        void Enable();

        void Disable();
    }

    public interface ISpineClipUseCase
    {
        void Begin(ISpineClipRepository spineClipRepository);

        bool IsFinished();
    }

    public interface ISpineClipVisible
    {
        void Enable();

        void Disable();
    }

    public interface ISoundClipUseCase
    {
        void Begin(Il2CppReferenceArray<AnimationSound> animationSounds);
    }
}

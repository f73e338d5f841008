/*
 * Wraps native interfaces for the on-screen and world facing, the camera rotation and the sound
 * player. Each wrapper's getters and Play run the native object's own override through
 * NativeInterface. AsDirectionChar turns the on-screen vector into one of four letters.
 */
using System;
using Il2CppInterop.Runtime;
using ST.Animation.Domain;
using UnityEngine;

namespace ST.Geometry.Domain
{
    /// <summary>The facing as drawn on screen: x to the right, y up the screen.</summary>
    public class IRenderedDirection : Il2CppSystem.Object
    {
        private static readonly IntPtr NativeMethodInfoPtr_get_Direction;

        static IRenderedDirection()
        {
            // The class pointer has to be stored before the method lookup on the next line,
            // because the lookup reads it.
            Il2CppClassPointerStore<IRenderedDirection>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Geometry.Domain.dll", "ST.Geometry.Domain", "IRenderedDirection");
            NativeMethodInfoPtr_get_Direction = NativeInterface.Method<IRenderedDirection>("get_Direction");
        }

        public IRenderedDirection(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// The native getter returns a boxed Vector2, and Result unboxes it. In Program, the host
        /// returns its field, (1, 0).
        /// </summary>
        public virtual Vector2 Direction => NativeInterface.Result<Vector2>(NativeInterface.Invoke(this, NativeMethodInfoPtr_get_Direction));
    }

    /// <summary>The facing in the world.</summary>
    public class IWorldDirection : Il2CppSystem.Object
    {
        private static readonly IntPtr NativeMethodInfoPtr_get_NormalizedXZ;

        static IWorldDirection()
        {
            Il2CppClassPointerStore<IWorldDirection>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Geometry.Domain.dll", "ST.Geometry.Domain", "IWorldDirection");
            NativeMethodInfoPtr_get_NormalizedXZ = NativeInterface.Method<IWorldDirection>("get_NormalizedXZ");
        }

        public IWorldDirection(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// In Program, the host's world direction answers (0, 1) from its field.
        /// </summary>
        public virtual Vector2 NormalizedXZ => NativeInterface.Result<Vector2>(NativeInterface.Invoke(this, NativeMethodInfoPtr_get_NormalizedXZ));
    }

    public enum DigitalDirectionType
    {
    }
}

namespace ST.Geometry.ABR
{
    using ST.Geometry.Domain;

    public static class RenderedDirectionExtensions
    {
        /// <summary>
        /// 'F' for a facing toward the viewer (down the screen), 'B' for away (up), else 'L' or 'R'.
        /// A diagonal counts as front or back.
        /// </summary>
        public static char AsDirectionChar(this IRenderedDirection direction)
        {
            var vector = direction.Direction;
            // Ties go to front or back: (0.7, -0.7) gives 'F' and (-1, 1) gives 'B'. The y != 0
            // test sends a zero vector to the next line, which returns 'R'. Program's facing (1,
            // 0) fails the first test, because 0 >= 1 is false, and so gives 'R'.
            if (Math.Abs(vector.y) >= Math.Abs(vector.x) && vector.y != 0) return vector.y < 0 ? 'F' : 'B';
            return vector.x < 0 ? 'L' : 'R';
        }
    }
}

namespace ST.Cameras.Domain
{
    public class ICameraRotation : Il2CppSystem.Object
    {
        static ICameraRotation()
        {
            Il2CppClassPointerStore<ICameraRotation>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Cameras.Domain.dll", "ST.Cameras.Domain", "ICameraRotation");
        }

        public ICameraRotation(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace ST.Sounds.Domain
{
    using CriwareExtensions;

    public class ISoundPlayer : Il2CppSystem.Object
    {
        private static readonly IntPtr NativeMethodInfoPtr_Play;

        static ISoundPlayer()
        {
            Il2CppClassPointerStore<ISoundPlayer>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Sounds.Domain.dll", "ST.Sounds.Domain", "ISoundPlayer");
            NativeMethodInfoPtr_Play = NativeInterface.Method<ISoundPlayer>("Play");
        }

        public ISoundPlayer(IntPtr pointer) : base(pointer)
        {
        }

        public virtual unsafe void Play(SerializedSoundData soundData)
        {
            // The argument array lives on the stack, so it lasts only for this call.
            var __args = stackalloc IntPtr[1];
            __args[0] = IL2CPP.Il2CppObjectBaseToPtr(soundData);
            NativeInterface.Invoke(this, NativeMethodInfoPtr_Play, __args);
        }
    }
}

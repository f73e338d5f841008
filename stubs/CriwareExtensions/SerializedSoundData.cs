// Stand-in for CriwareExtensions' SerializedSoundData: a native object that the project only
// passes on.
using System;

namespace CriwareExtensions
{
    public class SerializedSoundData : Il2CppSystem.Object
    {
        public SerializedSoundData(IntPtr pointer) : base(pointer)
        {
        }

        public SerializedSoundData()
        {
        }
    }
}

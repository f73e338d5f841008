// Stand-in for Zenject's DiContainer: a native object that the project only passes on.
using System;

namespace Zenject
{
    public class DiContainer : Il2CppSystem.Object
    {
        public DiContainer(IntPtr pointer) : base(pointer)
        {
        }

        public DiContainer()
        {
        }
    }
}

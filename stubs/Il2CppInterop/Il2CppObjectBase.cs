// Stand-in for Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase: a managed view of one native
// object. A managed class built with new gets a native object of its own class.
using System;

namespace Il2CppInterop.Runtime.InteropTypes;

public class Il2CppObjectBase
{
    public Il2CppObjectBase(IntPtr pointer)
    {
        Pointer = pointer;
    }

    protected Il2CppObjectBase()
    {
        Pointer = IL2CPP.il2cpp_object_new(IL2CPP.ClassPointerOf(GetType()));
        IL2CPP.RegisterManaged(this);
    }

    public IntPtr Pointer { get; }

    public IntPtr ObjectClass => IL2CPP.ClassOfObject(Pointer);
}

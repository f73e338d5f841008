// Stand-in for the Arbor state-machine library: the base types that the project's slots, fields
// and calculators derive from, with no behaviour of their own.
using System;
using UnityEngine;

namespace Arbor
{
    public abstract class Calculator : MonoBehaviour
    {
        protected Calculator(IntPtr pointer) : base(pointer)
        {
        }

        protected Calculator()
        {
        }

        public abstract void OnCalculate();
    }

    /// <summary>
    /// Arbor's InputSlot&lt;T&gt; reads a connected output through GetValue; this stub has no such
    /// member and holds no connection.
    /// </summary>
    public class InputSlot<T> : Il2CppSystem.Object
    {
        public InputSlot(IntPtr pointer) : base(pointer)
        {
        }

        public InputSlot()
        {
        }
    }

    public class OutputSlot<T> : Il2CppSystem.Object
    {
        public OutputSlot(IntPtr pointer) : base(pointer)
        {
        }

        public OutputSlot()
        {
        }
    }

    public class FlexibleField<T> : Il2CppSystem.Object
    {
        public FlexibleField(IntPtr pointer) : base(pointer)
        {
        }

        public FlexibleField()
        {
        }
    }

    public class InputSlotAny : Il2CppSystem.Object
    {
        public InputSlotAny(IntPtr pointer) : base(pointer)
        {
        }

        public InputSlotAny()
        {
        }
    }

    public class AnyParameterReference : Il2CppSystem.Object
    {
        public AnyParameterReference(IntPtr pointer) : base(pointer)
        {
        }

        public AnyParameterReference()
        {
        }
    }
}

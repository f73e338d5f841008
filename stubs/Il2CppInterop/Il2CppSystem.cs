// Stand-in for the game's Il2CppSystem (mscorlib as IL2CPP proxies), on the stand-in runtime.
// Equality and hash follow the native pointer, so two wrappers of one native object are equal.
using System;
using System.Linq;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        public Object(IntPtr pointer) : base(pointer)
        {
        }

        public Object()
        {
        }

        public override bool Equals(object obj) => obj is Il2CppObjectBase other && other.Pointer == Pointer;

        public override int GetHashCode() => Pointer.GetHashCode();
    }

    public struct RuntimeTypeHandle
    {
        public IntPtr value;
    }

    public unsafe class Type : Object
    {
        public Type(IntPtr pointer) : base(pointer)
        {
        }

        private IntPtr Class => *(IntPtr*) (Pointer + IL2CPP.HeaderSize);

        public RuntimeTypeHandle TypeHandle => new() { value = Class };

        public static Type internal_from_handle(IntPtr handle)
        {
            var type = new Type(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Type>.NativeClassPtr));
            *(IntPtr*) (type.Pointer + IL2CPP.HeaderSize) = handle;
            return type;
        }

        public Type MakeGenericType(Il2CppReferenceArray<Type> typeArguments) =>
            internal_from_handle(IL2CPP.MakeGenericClass(Class, typeArguments.Select(t => t.Class).ToArray()));
    }

    public class IObservable<T> : Object
    {
        public IObservable(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace Il2CppSystem.Reflection
{
    public class MethodInfo : Il2CppSystem.Object
    {
        public MethodInfo(IntPtr pointer) : base(pointer)
        {
        }

        public MethodInfo MakeGenericMethod(Il2CppReferenceArray<Il2CppSystem.Type> typeArguments) =>
            new(IL2CPP.il2cpp_method_get_object(
                IL2CPP.MakeGenericMethod(IL2CPP.il2cpp_method_get_from_reflection(Pointer), typeArguments.Select(t => t.TypeHandle.value).ToArray()),
                IntPtr.Zero));
    }
}

namespace Il2CppSystem.Collections.Generic
{
    public class IEnumerable<T> : Il2CppSystem.Object
    {
        public IEnumerable(IntPtr pointer) : base(pointer)
        {
        }

        public IEnumerable()
        {
        }
    }

    public class List<T> : IEnumerable<T>, System.Collections.Generic.IEnumerable<T>
    {
        public List(IntPtr pointer) : base(pointer)
        {
        }

        public List()
        {
        }

        /// <summary>
        /// Items live in a managed list that NativeState keeps beside the native object, not in the
        /// object's own memory, so a native body that reads the list's fields sees none of them.
        /// </summary>
        private System.Collections.Generic.List<T> Items => NativeState.Of<System.Collections.Generic.List<T>>(Pointer);

        public int Count => Items.Count;

        public T this[int index]
        {
            get => Items[index];
            set => Items[index] = value;
        }

        public void Add(T item) => Items.Add(item);

        public System.Collections.Generic.IEnumerator<T> GetEnumerator() => Items.GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Dictionary<TKey, TValue> : Il2CppSystem.Object
    {
        public Dictionary(IntPtr pointer) : base(pointer)
        {
        }

        public Dictionary()
        {
        }

        /// <summary>
        /// As with List, entries live in NativeState rather than in native memory.
        /// </summary>
        private System.Collections.Generic.Dictionary<TKey, TValue> Items =>
            NativeState.Of<System.Collections.Generic.Dictionary<TKey, TValue>>(Pointer);

        public int Count => Items.Count;

        public TValue this[TKey key]
        {
            get => Items[key];
            set => Items[key] = value;
        }

        public void Add(TKey key, TValue value) => Items.Add(key, value);
    }
}

// Stand-in for Il2CppInterop.Runtime.InteropTypes.Arrays: native arrays (length, then elements).
using System;
using System.Collections;
using System.Collections.Generic;

namespace Il2CppInterop.Runtime.InteropTypes.Arrays;

public abstract unsafe class Il2CppArrayBase<T> : Il2CppObjectBase, IEnumerable<T>
{
    protected Il2CppArrayBase(IntPtr pointer) : base(pointer)
    {
    }

    protected static IntPtr AllocateArray(long length, int elementSize)
    {
        var array = IL2CPP.Allocate(Il2CppClassPointerStore<T[]>.NativeClassPtr, IL2CPP.ArrayDataOffset + length * elementSize);
        *(long*) (array + IL2CPP.ArrayDataOffset - sizeof(long)) = length;
        return array;
    }

    public int Length => (int) *(long*) (Pointer + IL2CPP.ArrayDataOffset - sizeof(long));

    protected IntPtr ElementAddress(int index, int elementSize) =>
        (uint) index < (uint) Length ? Pointer + IL2CPP.ArrayDataOffset + index * elementSize : throw new IndexOutOfRangeException();

    public abstract T this[int index] { get; set; }

    public IEnumerator<T> GetEnumerator()
    {
        for (var i = 0; i < Length; i++) yield return this[i];
    }

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    public static Il2CppArrayBase<T> WrapNativeGenericArrayPointer(IntPtr pointer)
    {
        if (pointer == IntPtr.Zero) return null;
        // This stub has no case for strings, unlike Il2CppInterop, which wraps a string array as
        // Il2CppStringArray; here a value type goes to Il2CppStructArray and anything else to
        // Il2CppReferenceArray.
        var arrayType = typeof(T).IsValueType ? typeof(Il2CppStructArray<>) : typeof(Il2CppReferenceArray<>);
        return (Il2CppArrayBase<T>) Activator.CreateInstance(arrayType.MakeGenericType(typeof(T)), pointer);
    }
}

public class Il2CppReferenceArray<T> : Il2CppArrayBase<T> where T : Il2CppObjectBase
{
    public Il2CppReferenceArray(IntPtr pointer) : base(pointer)
    {
    }

    public Il2CppReferenceArray(long size) : base(AllocateArray(size, IntPtr.Size))
    {
    }

    public Il2CppReferenceArray(T[] array) : this((long) array.Length)
    {
        for (var i = 0; i < array.Length; i++) this[i] = array[i];
    }

    public override unsafe T this[int index]
    {
        get => IL2CPP.PointerToValueGeneric<T>(*(IntPtr*) ElementAddress(index, IntPtr.Size), false, false);
        set => *(IntPtr*) ElementAddress(index, IntPtr.Size) = IL2CPP.Il2CppObjectBaseToPtr(value);
    }

    public static implicit operator Il2CppReferenceArray<T>(T[] array) => array == null ? null : new Il2CppReferenceArray<T>(array);
}

public class Il2CppStructArray<T> : Il2CppArrayBase<T> where T : unmanaged
{
    public Il2CppStructArray(IntPtr pointer) : base(pointer)
    {
    }

    public unsafe Il2CppStructArray(long size) : base(AllocateArray(size, sizeof(T)))
    {
    }

    public Il2CppStructArray(T[] array) : this((long) array.Length)
    {
        for (var i = 0; i < array.Length; i++) this[i] = array[i];
    }

    public override unsafe T this[int index]
    {
        get => *(T*) ElementAddress(index, sizeof(T));
        set => *(T*) ElementAddress(index, sizeof(T)) = value;
    }

    public static implicit operator Il2CppStructArray<T>(T[] array) => array == null ? null : new Il2CppStructArray<T>(array);
}

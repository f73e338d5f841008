// Stand-in for Il2CppInterop.Runtime.IL2CPP: a small in-memory IL2CPP runtime (see DESIGN.md).
// Native objects are blocks of zeroed unmanaged memory whose first word is their class; fields
// live in slots given out per (class, field name); methods run the bodies that the host defined
// through NativeHost.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime;

public static unsafe class IL2CPP
{
    internal const int HeaderSize = 16;
    internal const int SlotSize = 32;
    internal const int SlotCount = 1024;
    internal const int ArrayDataOffset = 32;

    internal sealed class ClassInfo
    {
        public IntPtr Handle;
        public string FullName;
        public ClassInfo GenericDefinition;
        public IntPtr[] TypeArguments = [];
        public readonly Dictionary<string, IntPtr> Fields = new();
        public readonly Dictionary<IntPtr, IntPtr> Overrides = new();
    }

    internal sealed class MethodData
    {
        public IntPtr Handle;
        public ClassInfo Owner;
        public string Name;
        public string Key;
        public MethodData GenericDefinition;
        public IntPtr[] TypeArguments = [];
        public NativeBody Body;
    }

    internal static readonly object Lock = new();
    private static readonly Dictionary<string, ClassInfo> ClassesByName = new();
    internal static readonly Dictionary<IntPtr, ClassInfo> Classes = new();
    private static readonly Dictionary<(IntPtr, string), MethodData> MethodsByKey = new();
    internal static readonly Dictionary<IntPtr, MethodData> Methods = new();
    private static readonly Dictionary<IntPtr, uint> FieldOffsets = new();
    private static int _nextSlot;

    private static IntPtr NewHandle() => (IntPtr) NativeMemory.AllocZeroed(16);

    internal static IntPtr ClassByName(string fullName)
    {
        lock (Lock)
        {
            if (!ClassesByName.TryGetValue(fullName, out var info))
            {
                info = new ClassInfo { Handle = NewHandle(), FullName = fullName };
                ClassesByName[fullName] = info;
                Classes[info.Handle] = info;
            }
            return info.Handle;
        }
    }

    internal static ClassInfo ClassOf(IntPtr klass)
    {
        lock (Lock)
        {
            return Classes.TryGetValue(klass, out var info) ? info : throw new ArgumentException($"0x{klass:x} is not a class of the runtime");
        }
    }

    internal static IntPtr ClassOfObject(IntPtr obj) => *(IntPtr*) obj;

    internal static string NameOf(Type type) => type.FullName?.Replace('+', '/') ?? type.Name;

    /// <summary>The runtime class of a managed type, as Il2CppClassPointerStore gives it.</summary>
    internal static IntPtr ClassPointerOf(Type type) =>
        (IntPtr) typeof(Il2CppClassPointerStore<>).MakeGenericType(type).GetField("NativeClassPtr")!.GetValue(null)!;

    /// <summary>
    /// Here assemblyName is ignored and any name not seen before gets a new class, while
    /// Il2CppInterop looks the class up in that assembly's image and gives zero when it is missing.
    /// </summary>
    public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) =>
        ClassByName(string.IsNullOrEmpty(namespaze) ? className : namespaze + "." + className);

    public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName) =>
        ClassByName(ClassOf(enclosingType).FullName + "/" + nestedTypeName);

    /// <summary>
    /// Any field name gets a field here, unlike Il2CppInterop, which gives zero for an unknown one;
    /// slots are counted across all classes, so the third field made anywhere sits at 16 + 2 * 32 =
    /// 80 in every object.
    /// </summary>
    public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName)
    {
        var info = ClassOf(clazz);
        lock (Lock)
        {
            if (!info.Fields.TryGetValue(fieldName, out var field))
            {
                if (_nextSlot == SlotCount)
                    throw new InvalidOperationException("the stand-in runtime has no free field slot");
                field = NewHandle();
                FieldOffsets[field] = (uint) (HeaderSize + _nextSlot++ * SlotSize);
                info.Fields[fieldName] = field;
            }
            return field;
        }
    }

    public static uint il2cpp_field_get_offset(IntPtr field)
    {
        lock (Lock)
        {
            return FieldOffsets.TryGetValue(field, out var offset) ? offset : throw new ArgumentException("unknown field");
        }
    }

    private static IntPtr MethodFor(IntPtr clazz, string key, string name)
    {
        var info = ClassOf(clazz);
        lock (Lock)
        {
            if (!MethodsByKey.TryGetValue((clazz, key), out var method))
            {
                method = new MethodData { Handle = NewHandle(), Owner = info, Name = name, Key = key };
                MethodsByKey[(clazz, key)] = method;
                Methods[method.Handle] = method;
            }
            return method.Handle;
        }
    }

    /// <summary>
    /// Each unseen token, or name with argument types, makes a new method here, where Il2CppInterop
    /// gives zero when the class has no such method; isGeneric and returnTypeName are ignored.
    /// </summary>
    public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) =>
        MethodFor(clazz, "#" + token, "token " + token);

    public static IntPtr GetIl2CppMethod(IntPtr clazz, bool isGeneric, string methodName, string returnTypeName, params string[] argTypes) =>
        MethodFor(clazz, methodName + "(" + string.Join(",", argTypes) + ")", methodName);

    internal static MethodData MethodOf(IntPtr method)
    {
        lock (Lock)
        {
            return Methods.TryGetValue(method, out var data) ? data : throw new ArgumentException($"0x{method:x} is not a method of the runtime");
        }
    }

    /// <summary>
    /// Only checks that the class is known; unlike the real runtime, no static constructor runs.
    /// </summary>
    public static void il2cpp_runtime_class_init(IntPtr klass) => ClassOf(klass);

    /// <summary>
    /// Every object gets the same 32784 bytes (16 + 1024 * 32), whatever its class, so any field
    /// slot fits.
    /// </summary>
    public static IntPtr il2cpp_object_new(IntPtr klass)
    {
        ClassOf(klass);
        return Allocate(klass, HeaderSize + SlotCount * SlotSize);
    }

    internal static IntPtr Allocate(IntPtr klass, long size)
    {
        var obj = (IntPtr) NativeMemory.AllocZeroed((nuint) size);
        *(IntPtr*) obj = klass;
        return obj;
    }

    public static IntPtr il2cpp_object_unbox(IntPtr obj) =>
        obj == IntPtr.Zero ? throw new NullReferenceException("unboxing a null native object") : obj + HeaderSize;

    public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value) => *(IntPtr*) targetAddress = value;

    /// <summary>
    /// Overrides come only from NativeHost.Override on the object's class or its generic
    /// definition, not from base classes, and then from a managed object's method of the same name;
    /// a null object gives the method back unchanged.
    /// </summary>
    public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method)
    {
        if (obj == IntPtr.Zero) return method;
        var klass = ClassOf(ClassOfObject(obj));
        lock (Lock)
        {
            for (var current = klass; current != null; current = current.GenericDefinition)
                if (current.Overrides.TryGetValue(method, out var target)) return target;
        }
        return ManagedOverride(obj, klass, method) ?? method;
    }

    private static readonly Dictionary<IntPtr, WeakReference<Il2CppObjectBase>> ManagedObjects = new();

    /// <summary>Remembers the managed object that a native object was made for.</summary>
    internal static void RegisterManaged(Il2CppObjectBase managed)
    {
        lock (Lock) ManagedObjects[managed.Pointer] = new WeakReference<Il2CppObjectBase>(managed);
    }

    /// <summary>
    /// For a native object made for a managed object, the managed override of the method, as an
    /// injected class's vtable has it: a method of the same name declared by a managed class that
    /// the runtime does not itself define the method for.
    /// </summary>
    private static IntPtr? ManagedOverride(IntPtr obj, ClassInfo klass, IntPtr method)
    {
        Il2CppObjectBase managed;
        lock (Lock)
            if (!ManagedObjects.TryGetValue(obj, out var weak) || !weak.TryGetTarget(out managed)) return null;
        var data = MethodOf(method);
        var target = managed.GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
            .FirstOrDefault(m => m.Name == data.Name && NameOf(m.DeclaringType!) != data.Owner.FullName);
        if (target == null) return null;
        var handle = MethodFor(klass.Handle, "managed " + method, data.Name);
        MethodOf(handle).Body ??= call => ToNative(target.Invoke(ManagedTarget(call.This),
            target.GetParameters().Select((p, i) => FromNative(call.Arg(i), p.ParameterType)).ToArray()), target.ReturnType);
        return handle;
    }

    private static Il2CppObjectBase ManagedTarget(IntPtr obj)
    {
        lock (Lock) return ManagedObjects[obj].TryGetTarget(out var managed) ? managed : null;
    }

    private static object FromNative(IntPtr arg, Type type)
    {
        if (type == typeof(string)) return Il2CppStringToManaged(arg);
        if (type == typeof(bool)) return *(bool*) arg;
        if (type.IsValueType) return Marshal.PtrToStructure(arg, type);
        return arg == IntPtr.Zero ? null : Activator.CreateInstance(type, arg);
    }

    private static IntPtr ToNative(object result, Type type)
    {
        switch (result)
        {
            case null:
                return IntPtr.Zero;
            case Il2CppObjectBase obj:
                return obj.Pointer;
            case string str:
                return ManagedStringToIl2Cpp(str);
        }
        var box = il2cpp_object_new(ClassPointerOf(type));
        if (result is bool flag) *(bool*) il2cpp_object_unbox(box) = flag;
        else Marshal.StructureToPtr(result, il2cpp_object_unbox(box), false);
        return box;
    }

    /// <summary>
    /// The body comes from the method, else from its generic method definition, else from the same
    /// key on the open generic class; with no body, or if the body throws, the result is zero and
    /// exc is a System.Exception whose message sits right after the header.
    /// </summary>
    public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, out IntPtr exc)
    {
        exc = IntPtr.Zero;
        var data = MethodOf(method);
        var body = data.Body ?? data.GenericDefinition?.Body;
        if (body == null && data.Owner.GenericDefinition != null)
        {
            lock (Lock)
            {
                if (MethodsByKey.TryGetValue((data.Owner.GenericDefinition.Handle, data.Key), out var open)) body = open.Body;
            }
        }
        var where = data.Owner.FullName + "::" + data.Name;
        if (body == null)
        {
            exc = NewException(where + " has no native body");
            return IntPtr.Zero;
        }
        var typeArguments = data.TypeArguments.Length > 0 ? data.TypeArguments : data.Owner.TypeArguments;
        try
        {
            return body(new NativeCall(obj, param, typeArguments));
        }
        catch (Exception e)
        {
            exc = NewException(where + " threw " + e.GetType().Name + ": " + e.Message);
            return IntPtr.Zero;
        }
    }

    private static IntPtr NewException(string message)
    {
        var exception = il2cpp_object_new(ClassByName("System.Exception"));
        *(IntPtr*) (exception + HeaderSize) = ManagedStringToIl2Cpp(message);
        return exception;
    }

    internal static string ExceptionMessage(IntPtr exception) => Il2CppStringToManaged(*(IntPtr*) (exception + HeaderSize));

    public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

    public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) =>
        obj?.Pointer ?? throw new NullReferenceException("the managed wrapper is null");

    public static IntPtr ManagedStringToIl2Cpp(string str)
    {
        if (str == null) return IntPtr.Zero;
        var bytes = Encoding.Unicode.GetBytes(str);
        var obj = Allocate(ClassByName("System.String"), HeaderSize + 4 + bytes.Length);
        *(int*) (obj + HeaderSize) = str.Length;
        Marshal.Copy(bytes, 0, obj + HeaderSize + 4, bytes.Length);
        return obj;
    }

    public static string Il2CppStringToManaged(IntPtr il2CppString) =>
        il2CppString == IntPtr.Zero ? null : new string((char*) (il2CppString + HeaderSize + 4), 0, *(int*) (il2CppString + HeaderSize));

    public static T PointerToValueGeneric<T>(IntPtr objectPointer, bool isFieldPointer, bool valueTypeWouldBeBoxed)
    {
        if (isFieldPointer) objectPointer = *(IntPtr*) objectPointer;
        if (typeof(T) == typeof(string)) return (T) (object) Il2CppStringToManaged(objectPointer);
        if (typeof(T).IsValueType)
        {
            var data = valueTypeWouldBeBoxed ? il2cpp_object_unbox(objectPointer) : objectPointer;
            return System.Runtime.CompilerServices.Unsafe.Read<T>((void*) data);
        }
        return objectPointer == IntPtr.Zero ? default : (T) Activator.CreateInstance(typeof(T), objectPointer);
    }

    /// <summary>
    /// Here a class and its type are one pointer, while the real runtime keeps separate Il2CppClass
    /// and Il2CppType structures.
    /// </summary>
    public static IntPtr il2cpp_class_get_type(IntPtr klass) => klass;

    public static IntPtr il2cpp_class_from_type(IntPtr type) => type;

    public static IntPtr il2cpp_method_get_object(IntPtr method, IntPtr refclass)
    {
        MethodOf(method);
        var obj = il2cpp_object_new(ClassByName("System.Reflection.MethodInfo"));
        *(IntPtr*) (obj + HeaderSize) = method;
        return obj;
    }

    public static IntPtr il2cpp_method_get_from_reflection(IntPtr method) => *(IntPtr*) (method + HeaderSize);

    internal static IntPtr MakeGenericClass(IntPtr definition, IntPtr[] typeArguments)
    {
        var open = ClassOf(definition);
        var closed = ClassByName(open.FullName + "[" + string.Join(",", typeArguments.Select(a => ClassOf(a).FullName)) + "]");
        var info = ClassOf(closed);
        info.GenericDefinition = open;
        info.TypeArguments = typeArguments;
        return closed;
    }

    internal static IntPtr MakeGenericMethod(IntPtr definition, IntPtr[] typeArguments)
    {
        var open = MethodOf(definition);
        var name = open.Name + "<" + string.Join(",", typeArguments.Select(a => ClassOf(a).FullName)) + ">";
        var handle = MethodFor(open.Owner.Handle, "generic " + open.Handle + name, name);
        var data = MethodOf(handle);
        data.GenericDefinition = open;
        data.TypeArguments = typeArguments;
        return handle;
    }
}

/*
 * Managed handles let code drive a native animation container living in the IL2CPP runtime, and
 * its members forward to that runtime instead of holding data. Static constructors resolve the
 * native class, field and method handles once. Property accessors read or write native fields at
 * runtime-reported offsets. Methods marshal arguments into pointer arrays, call
 * il2cpp_runtime_invoke and rethrow any native exception. The container's generic Resolve<T> and
 * ResolveId<T> need per-T native method instantiations, which nested store classes build and
 * cache; ObjectWithId and ResolveIdClosure<T> are wrapped the same way.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem;
using Il2CppSystem.Collections.Generic;
using Il2CppSystem.Reflection;

namespace ST.Animations.FrameworksAndDrivers;

/// <summary>
/// Instances hold no instance fields of their own: the native pointer given to the base constructor
/// is the only managed state, and all field data lives on the native side.
/// </summary>
public class AnimationContainer : Object
{
  /// <summary>
  /// These handles must be filled before any accessor or method uses them; C# runs the static
  /// constructor before the first member access or instance creation, which guarantees that order.
  /// </summary>
  private static readonly nint NativeFieldInfoPtr__objects;
  private static readonly nint NativeFieldInfoPtr__objectWithIds;
  private static readonly nint NativeMethodInfoPtr_Resolve_Public_T_0;
  private static readonly nint NativeMethodInfoPtr_ResolveId_Public_T_String_0;
  private static readonly nint NativeMethodInfoPtr_Add_Public_Void_T_0;
  private static readonly nint NativeMethodInfoPtr_Add_Public_Void_T_String_0;
  private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

  public unsafe Dictionary<Type, Object> _objects
  {
    get
    {
      // Reads the raw pointer stored in the native field, found at the object's base address plus
      // the offset the runtime reports for _objects.
      nint fieldValue = *(nint*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AnimationContainer.NativeFieldInfoPtr__objects));
      // A zero pointer maps to null; otherwise each read builds a new wrapper, so two reads give
      // distinct managed objects over the same native dictionary.
      return fieldValue == 0 ? null : new Dictionary<Type, Object>(fieldValue);
    }
    set
    {
      nint obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      // The store goes through the runtime's write-barrier call rather than a raw pointer write,
      // so the garbage collector learns of the reference this object now holds.
      IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (nint) ((byte*) obj + (int) IL2CPP.il2cpp_field_get_offset(AnimationContainer.NativeFieldInfoPtr__objects)), IL2CPP.Il2CppObjectBaseToPtr(value));
    }
  }

  public unsafe List<AnimationContainer.ObjectWithId> _objectWithIds
  {
    get
    {
      nint fieldValue = *(nint*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AnimationContainer.NativeFieldInfoPtr__objectWithIds));
      // Same zero-to-null mapping and per-read wrapping as _objects, here for the list of
      // id-tagged entries.
      return fieldValue == 0 ? null : new List<AnimationContainer.ObjectWithId>(fieldValue);
    }
    set
    {
      nint obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (nint) ((byte*) obj + (int) IL2CPP.il2cpp_field_get_offset(AnimationContainer.NativeFieldInfoPtr__objectWithIds)), IL2CPP.Il2CppObjectBaseToPtr(value));
    }
  }

  [CallerCount(0)]
  [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 860720, XrefRangeEnd = 860731, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
  public unsafe T Resolve<T>() where T : class
  {
    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
    nint exc;
    // The native method is generic, so it is first instantiated for T through the nested store
    // class, which caches the pointer per T; no arguments are passed, hence the null argument
    // array.
    nint returnValue = IL2CPP.il2cpp_runtime_invoke(AnimationContainer.MethodInfoStoreGeneric_Resolve_Public_T_0<T>.Pointer, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out exc);
    // If the native call threw, exc holds that exception and it is rethrown here as a managed one,
    // before the return value is used.
    Il2CppException.RaiseExceptionIfNecessary(exc);
    return IL2CPP.PointerToValueGeneric<T>(returnValue, false, true);
  }

  [CallerCount(0)]
  [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 860731, XrefRangeEnd = 860746, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
  public unsafe T ResolveId<T>(string id) where T : class
  {
    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
    // One argument is needed, so a one-slot pointer array is built on the stack; it only has to
    // live until the invoke returns.
    nint* args = stackalloc nint[1];
    // The managed id is converted to a native string and that pointer fills the argument slot.
    args[0] = IL2CPP.ManagedStringToIl2Cpp(id);
    nint exc;
    nint returnValue = IL2CPP.il2cpp_runtime_invoke(AnimationContainer.MethodInfoStoreGeneric_ResolveId_Public_T_String_0<T>.Pointer, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, out exc);
    Il2CppException.RaiseExceptionIfNecessary(exc);
    return IL2CPP.PointerToValueGeneric<T>(returnValue, false, true);
  }

  [CallerCount(1864)]
  [CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
  public unsafe AnimationContainer()
    : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AnimationContainer>.NativeClassPtr))
  {
    // The chained constructor has already allocated the native instance and wrapped it; invoking
    // the native parameterless constructor here then runs the type's own construction logic, which
    // bare allocation does not.
    nint exc;
    IL2CPP.il2cpp_runtime_invoke(AnimationContainer.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out exc);
    Il2CppException.RaiseExceptionIfNecessary(exc);
  }

  /// <summary>
  /// Wraps an existing native object without running any native constructor; the allocating
  /// constructor above chains through it.
  /// </summary>
  public AnimationContainer(nint pointer)
    : base(pointer)
  {
  }

  static AnimationContainer()
  {
    // The class pointer is found by assembly, namespace and type name and must be set first, since
    // every lookup below takes it as input.
    Il2CppClassPointerStore<AnimationContainer>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers", nameof (AnimationContainer));
    // Runs the native class's static initialisation before its fields or methods are used.
    IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AnimationContainer>.NativeClassPtr);
    AnimationContainer.NativeFieldInfoPtr__objects = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimationContainer>.NativeClassPtr, "_objects");
    AnimationContainer.NativeFieldInfoPtr__objectWithIds = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimationContainer>.NativeClassPtr, "_objectWithIds");
    // Methods are looked up by metadata token; for generic methods these are open definitions that
    // MakeGenericMethodPointer later closes over a concrete T.
    AnimationContainer.NativeMethodInfoPtr_Resolve_Public_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationContainer>.NativeClassPtr, 100663317);
    AnimationContainer.NativeMethodInfoPtr_ResolveId_Public_T_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationContainer>.NativeClassPtr, 100663318);
    AnimationContainer.NativeMethodInfoPtr_Add_Public_Void_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationContainer>.NativeClassPtr, 100663319);
    AnimationContainer.NativeMethodInfoPtr_Add_Public_Void_T_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationContainer>.NativeClassPtr, 100663320);
    AnimationContainer.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationContainer>.NativeClassPtr, 100663321);
  }

  /// <summary>
  /// Wraps the open native method as a reflection MethodInfo, builds a one-element Type array from
  /// T's registered native class, calls MakeGenericMethod and converts the result back to a native
  /// method pointer, so T needs a class pointer in Il2CppClassPointerStore&lt;T&gt;.
  /// </summary>
  private static nint MakeGenericMethodPointer<T>(nint method)
  {
    return IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new MethodInfo(IL2CPP.il2cpp_method_get_object(method, Il2CppClassPointerStore<AnimationContainer>.NativeClassPtr)).MakeGenericMethod(new Il2CppReferenceArray<Type>(new Type[1]
    {
      Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
    }))));
  }

  /// <summary>
  /// Each closed generic type has its own static field, so Pointer is computed once per T before
  /// its first use and reused for later calls with that T; the other store classes follow the same
  /// pattern.
  /// </summary>
  private sealed class MethodInfoStoreGeneric_Resolve_Public_T_0<T>
  {
    internal static nint Pointer = AnimationContainer.MakeGenericMethodPointer<T>(AnimationContainer.NativeMethodInfoPtr_Resolve_Public_T_0);
  }

  private sealed class MethodInfoStoreGeneric_ResolveId_Public_T_String_0<T>
  {
    internal static nint Pointer = AnimationContainer.MakeGenericMethodPointer<T>(AnimationContainer.NativeMethodInfoPtr_ResolveId_Public_T_String_0);
  }

  private sealed class MethodInfoStoreGeneric_Add_Public_Void_T_0<T>
  {
    internal static nint Pointer = AnimationContainer.MakeGenericMethodPointer<T>(AnimationContainer.NativeMethodInfoPtr_Add_Public_Void_T_0);
  }

  private sealed class MethodInfoStoreGeneric_Add_Public_Void_T_String_0<T>
  {
    internal static nint Pointer = AnimationContainer.MakeGenericMethodPointer<T>(AnimationContainer.NativeMethodInfoPtr_Add_Public_Void_T_String_0);
  }

  /// <summary>
  /// Holds an Id string, an Object and a Type, each read at its native offset and written through
  /// the write barrier like the outer class's fields.
  /// </summary>
  public class ObjectWithId : Object
  {
    private static readonly nint NativeFieldInfoPtr_Id;
    private static readonly nint NativeFieldInfoPtr_Object;
    private static readonly nint NativeFieldInfoPtr_Type;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_Object_Type_0;

    public unsafe string Id
    {
      get
      {
        nint field = (nint) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AnimationContainer.ObjectWithId.NativeFieldInfoPtr_Id));
        // The field holds a native string pointer, converted to a managed string on every read.
        return IL2CPP.Il2CppStringToManaged(*(nint*) field);
      }
      set
      {
        nint obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // The value is converted to a native string first, and that pointer is what the
        // barrier-tracked store writes.
        IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (nint) ((byte*) obj + (int) IL2CPP.il2cpp_field_get_offset(AnimationContainer.ObjectWithId.NativeFieldInfoPtr_Id)), IL2CPP.ManagedStringToIl2Cpp(value));
      }
    }

    public unsafe Object Object
    {
      get
      {
        nint fieldValue = *(nint*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AnimationContainer.ObjectWithId.NativeFieldInfoPtr_Object));
        // Whatever native object is stored comes back as a plain Object handle; callers needing a
        // specific type must convert it.
        return fieldValue == 0 ? null : new Object(fieldValue);
      }
      set
      {
        nint obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (nint) ((byte*) obj + (int) IL2CPP.il2cpp_field_get_offset(AnimationContainer.ObjectWithId.NativeFieldInfoPtr_Object)), IL2CPP.Il2CppObjectBaseToPtr(value));
      }
    }

    public unsafe Type Type
    {
      get
      {
        nint fieldValue = *(nint*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AnimationContainer.ObjectWithId.NativeFieldInfoPtr_Type));
        return fieldValue == 0 ? null : new Type(fieldValue);
      }
      set
      {
        nint obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (nint) ((byte*) obj + (int) IL2CPP.il2cpp_field_get_offset(AnimationContainer.ObjectWithId.NativeFieldInfoPtr_Type)), IL2CPP.Il2CppObjectBaseToPtr(value));
      }
    }

    [CallerCount(16)]
    [CachedScanResults(RefRangeStart = 370465, RefRangeEnd = 370481, XrefRangeStart = 370465, XrefRangeEnd = 370481, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe ObjectWithId(string id, Object o, Type type)
      : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AnimationContainer.ObjectWithId>.NativeClassPtr))
    {
      // Slots follow the native constructor's parameter order of string, object, type; reordering
      // them would pass mismatched pointers.
      nint* args = stackalloc nint[3];
      args[0] = IL2CPP.ManagedStringToIl2Cpp(id);
      args[1] = IL2CPP.Il2CppObjectBaseToPtr(o);
      args[2] = IL2CPP.Il2CppObjectBaseToPtr(type);
      nint exc;
      IL2CPP.il2cpp_runtime_invoke(AnimationContainer.ObjectWithId.NativeMethodInfoPtr__ctor_Public_Void_String_Object_Type_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, out exc);
      Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    public ObjectWithId(nint pointer)
      : base(pointer)
    {
    }

    static ObjectWithId()
    {
      // Resolved as a nested type of the outer native class, so it depends on the outer class
      // pointer being available.
      Il2CppClassPointerStore<AnimationContainer.ObjectWithId>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AnimationContainer>.NativeClassPtr, nameof (ObjectWithId));
      IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AnimationContainer.ObjectWithId>.NativeClassPtr);
      AnimationContainer.ObjectWithId.NativeFieldInfoPtr_Id = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimationContainer.ObjectWithId>.NativeClassPtr, "Id");
      AnimationContainer.ObjectWithId.NativeFieldInfoPtr_Object = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimationContainer.ObjectWithId>.NativeClassPtr, nameof (Object));
      AnimationContainer.ObjectWithId.NativeFieldInfoPtr_Type = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimationContainer.ObjectWithId>.NativeClassPtr, "Type");
      AnimationContainer.ObjectWithId.NativeMethodInfoPtr__ctor_Public_Void_String_Object_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationContainer.ObjectWithId>.NativeClassPtr, 100663322);
    }
  }

  /// <summary>
  /// Per-T handle for the native nested generic type named in the attribute; it carries an id
  /// string and an IsMatch test over ObjectWithId entries.
  /// </summary>
  [ObfuscatedName("ST.Animations.FrameworksAndDrivers.AnimationContainer/<>c__DisplayClass1_0`1")]
  public sealed class ResolveIdClosure<T> : Object where T : class
  {
    private static readonly nint NativeFieldInfoPtr_id;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    private static readonly nint NativeMethodInfoPtr_IsMatch;

    public unsafe string id
    {
      get
      {
        nint field = (nint) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AnimationContainer.ResolveIdClosure<T>.NativeFieldInfoPtr_id));
        return IL2CPP.Il2CppStringToManaged(*(nint*) field);
      }
      set
      {
        nint obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (nint) ((byte*) obj + (int) IL2CPP.il2cpp_field_get_offset(AnimationContainer.ResolveIdClosure<T>.NativeFieldInfoPtr_id)), IL2CPP.ManagedStringToIl2Cpp(value));
      }
    }

    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 860718, XrefRangeEnd = 860720, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    [CallerCount(0)]
    public unsafe bool IsMatch(AnimationContainer.ObjectWithId s)
    {
      IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      nint* args = stackalloc nint[1];
      args[0] = IL2CPP.Il2CppObjectBaseToPtr(s);
      nint exc;
      nint returnValue = IL2CPP.il2cpp_runtime_invoke(AnimationContainer.ResolveIdClosure<T>.NativeMethodInfoPtr_IsMatch, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, out exc);
      Il2CppException.RaiseExceptionIfNecessary(exc);
      // The bool result comes back from the invoke as a boxed object, so it is unboxed and its
      // data pointer dereferenced.
      return *(bool*) IL2CPP.il2cpp_object_unbox(returnValue);
    }

    [CallerCount(1864)]
    [CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe ResolveIdClosure()
      : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AnimationContainer.ResolveIdClosure<T>>.NativeClassPtr))
    {
      // As with the outer class, the chained constructor allocates the native instance and this
      // call runs its native parameterless constructor.
      nint exc;
      IL2CPP.il2cpp_runtime_invoke(AnimationContainer.ResolveIdClosure<T>.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out exc);
      Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps an existing native instance without running its native constructor.
    /// </summary>
    public ResolveIdClosure(nint pointer)
      : base(pointer)
    {
    }

    static ResolveIdClosure()
    {
      // Looks up the open nested generic type by its native name, closes it over T's registered
      // Type with MakeGenericType, and takes the class from the resulting type handle. Static
      // fields are per closed type, so each T gets its own class pointer and handles.
      Il2CppClassPointerStore<AnimationContainer.ResolveIdClosure<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AnimationContainer>.NativeClassPtr, "<>c__DisplayClass1_0`1"))).MakeGenericType(new Il2CppReferenceArray<Type>(new Type[1]
      {
        Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
      })).TypeHandle.value);
      // Initialises the closed native class before its field and methods are looked up.
      IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AnimationContainer.ResolveIdClosure<T>>.NativeClassPtr);
      AnimationContainer.ResolveIdClosure<T>.NativeFieldInfoPtr_id = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimationContainer.ResolveIdClosure<T>>.NativeClassPtr, "id");
      // Tokens are resolved against the closed class pointer, so these handles belong to the
      // instantiation for this T.
      AnimationContainer.ResolveIdClosure<T>.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationContainer.ResolveIdClosure<T>>.NativeClassPtr, 100663323);
      AnimationContainer.ResolveIdClosure<T>.NativeMethodInfoPtr_IsMatch = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationContainer.ResolveIdClosure<T>>.NativeClassPtr, 100663324);
    }
  }
}

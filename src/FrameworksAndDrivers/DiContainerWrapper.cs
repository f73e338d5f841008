/*
 * Exposes a managed proxy for a native IL2CPP class that holds a Zenject DiContainer, forwarding
 * construction and the generic Resolve and ResolveId calls to native methods through
 * Il2CppInterop. The static constructor looks up the native class, the _diContainer field and
 * three method handles, and every other member reads those handles. Generic calls go through
 * nested per-type stores that build the closed native method once for each type argument and cache
 * its pointer. After each native call, a captured native exception is rethrown as a managed one.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem.Reflection;
using System;

namespace ST.Animations.FrameworksAndDrivers;

public class DiContainerWrapper : Il2CppSystem.Object
{
    /// <summary>
    /// Field handle for _diContainer. The property asks the runtime for this field's byte offset
    /// inside the native object.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr__diContainer;
    /// <summary>
    /// Filled in by the static constructor from metadata tokens. The two Resolve handles are open
    /// generic definitions that the nested stores close for each T.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_DiContainer_0;
    private static readonly nint NativeMethodInfoPtr_Resolve_Public_Virtual_Final_New_T_0;
    private static readonly nint NativeMethodInfoPtr_ResolveId_Public_Virtual_Final_New_T_String_0;
    /// <summary>
    /// Allocates a new native object, wraps it through the IntPtr constructor, then runs the native
    /// constructor on it with the container's pointer as the only argument.
    /// </summary>
    [CallerCount(152)]
    [CachedScanResults(RefRangeStart = 37580, RefRangeEnd = 37732, XrefRangeStart = 37580, XrefRangeEnd = 37732, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe DiContainerWrapper(Zenject.DiContainer diContainer) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DiContainerWrapper>.NativeClassPtr))
    {
        IntPtr exception;
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(diContainer);
        IL2CPP.il2cpp_runtime_invoke(DiContainerWrapper.NativeMethodInfoPtr__ctor_Public_Void_DiContainer_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
        // Turns a native exception from the constructor into a managed throw, so a failed native
        // construction does not return silently.
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 860989, XrefRangeEnd = 860990, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public virtual unsafe T Resolve<T>() where T : class
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception;
        // Resolve takes no arguments, so a null argument array is passed to the invoke.
        IntPtr* ptr = null;
        // Reading Pointer runs the nested store's initializer on first use for this T, so the
        // first call with a new type argument also performs the reflection lookup.
        IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(DiContainerWrapper.MethodInfoStoreGeneric_Resolve_Public_Virtual_Final_New_T_0<T>.Pointer, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        // Wraps the returned native pointer as a managed T.
        return IL2CPP.PointerToValueGeneric<T>(returnValue, false, true);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 860990, XrefRangeEnd = 860991, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public virtual unsafe T ResolveId<T>(string id) where T : class
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception;
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.ManagedStringToIl2Cpp(id);
        IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(DiContainerWrapper.MethodInfoStoreGeneric_ResolveId_Public_Virtual_Final_New_T_String_0<T>.Pointer, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        return IL2CPP.PointerToValueGeneric<T>(returnValue, false, true);
    }

    static DiContainerWrapper()
    {
        Il2CppClassPointerStore<DiContainerWrapper>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers", "DiContainerWrapper");
        // Runs the native class's static initialization before any field or method handles are
        // fetched from it.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DiContainerWrapper>.NativeClassPtr);
        DiContainerWrapper.NativeFieldInfoPtr__diContainer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DiContainerWrapper>.NativeClassPtr, "_diContainer");
        DiContainerWrapper.NativeMethodInfoPtr__ctor_Public_Void_DiContainer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DiContainerWrapper>.NativeClassPtr, 100663354);
        DiContainerWrapper.NativeMethodInfoPtr_Resolve_Public_Virtual_Final_New_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DiContainerWrapper>.NativeClassPtr, 100663355);
        DiContainerWrapper.NativeMethodInfoPtr_ResolveId_Public_Virtual_Final_New_T_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DiContainerWrapper>.NativeClassPtr, 100663356);
    }

    /// <summary>
    /// Wraps an existing native object without creating one. The public constructor chains here
    /// after allocating its native object.
    /// </summary>
    public DiContainerWrapper(IntPtr pointer) : base(pointer)
    {
    }

    public unsafe Zenject.DiContainer _diContainer
    {
        get
        {
            // The field address is the object's base pointer plus the field offset. The raw
            // reference stored there is read on the next line.
            IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(DiContainerWrapper.NativeFieldInfoPtr__diContainer));
            IntPtr returnValue = *(IntPtr*)((void*)intPtr);
            Zenject.DiContainer result;
            // A zero pointer maps to null. Otherwise a new proxy is created on every read, so two
            // reads return different managed wrappers over the same native object.
            if (returnValue == 0)
            {
                result = null;
            }
            else
            {
                result = new Zenject.DiContainer(returnValue);
            }
            return result;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Stores the reference through the GC write barrier so the native collector sees the
            // new reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(DiContainerWrapper.NativeFieldInfoPtr__diContainer)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Per-T cache: gets a reflection MethodInfo for the open Resolve, calls MakeGenericMethod with
    /// T's native type, and converts the result back to a native method pointer. For example,
    /// Resolve&lt;A&gt; and Resolve&lt;B&gt; each get their own store class and pointer.
    /// </summary>
    private sealed class MethodInfoStoreGeneric_Resolve_Public_Virtual_Final_New_T_0<T>
    {
        internal static IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new global::Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(DiContainerWrapper.NativeMethodInfoPtr_Resolve_Public_Virtual_Final_New_T_0, Il2CppClassPointerStore<DiContainerWrapper>.NativeClassPtr)).MakeGenericMethod(new Il2CppReferenceArray<Il2CppSystem.Type>(new global::Il2CppSystem.Type[]
        {
            global::Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
        }))));
    }

    /// <summary>
    /// Same caching scheme as the Resolve store, applied to the open ResolveId method.
    /// </summary>
    private sealed class MethodInfoStoreGeneric_ResolveId_Public_Virtual_Final_New_T_String_0<T>
    {
        internal static IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new global::Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(DiContainerWrapper.NativeMethodInfoPtr_ResolveId_Public_Virtual_Final_New_T_String_0, Il2CppClassPointerStore<DiContainerWrapper>.NativeClassPtr)).MakeGenericMethod(new Il2CppReferenceArray<Il2CppSystem.Type>(new global::Il2CppSystem.Type[]
        {
            global::Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
        }))));
    }
}

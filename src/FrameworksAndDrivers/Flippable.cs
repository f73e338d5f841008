/*
 * Wraps a native Flippable object that holds a SpriteRenderer and implements IFlippable. The
 * static constructor resolves the native class, the field handle and the method handles. The
 * public constructor allocates the native object and runs its native constructor with the
 * renderer. The spriteRenderer property reads or writes that field directly in native memory.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem.Collections;
using Il2CppSystem.Reflection;
using Arbor;
using UnityEngine;
namespace ST.Animations.FrameworksAndDrivers;

public class Flippable : Il2CppSystem.Object, ST.Animation.Domain.IFlippable
{
    private static readonly IntPtr NativeFieldInfoPtr_spriteRenderer;
    
    private static readonly IntPtr NativeMethodInfoPtr_ST_Animation_Domain_IFlippable_set_FlipX_Private_Virtual_Final_New_set_Void_Boolean_0;
    
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_SpriteRenderer_0;

    /// <summary>
    /// Allocates the native object, binds this wrapper to it, then invokes the native constructor
    /// with the renderer. A native exception is raised as a managed one only after the allocation
    /// has already happened.
    /// </summary>
    [CallerCount(152)]
    [CachedScanResults(RefRangeStart = 37580, RefRangeEnd = 37732, XrefRangeStart = 37580, XrefRangeEnd = 37732, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe Flippable(UnityEngine.SpriteRenderer spriteRenderer) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Flippable>.NativeClassPtr))
	{
		// The renderer is a reference type, so the argument slot holds its native object pointer
		// itself, not the address of a local.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(spriteRenderer);
		IL2CPP.il2cpp_runtime_invoke(Flippable.NativeMethodInfoPtr__ctor_Public_Void_SpriteRenderer_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) ptr, out IntPtr exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

    static Flippable()
    {
        Il2CppClassPointerStore<Flippable>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers", "Flippable");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Flippable>.NativeClassPtr);
        Flippable.NativeFieldInfoPtr_spriteRenderer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Flippable>.NativeClassPtr, "spriteRenderer");
        Flippable.NativeMethodInfoPtr_ST_Animation_Domain_IFlippable_set_FlipX_Private_Virtual_Final_New_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Flippable>.NativeClassPtr, 100663362);
        Flippable.NativeMethodInfoPtr__ctor_Public_Void_SpriteRenderer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Flippable>.NativeClassPtr, 100663363);
    }
    
    public Flippable(IntPtr pointer) : base(pointer)
    {
    }
    
    /// <summary>
    /// Reads the field at the object pointer plus the offset. A zero pointer gives null, and any
    /// other pointer gives a new SpriteRenderer wrapper on each read.
    /// </summary>
    public unsafe UnityEngine.SpriteRenderer spriteRenderer
    {
        get
        {
            IntPtr intPtr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(Flippable.NativeFieldInfoPtr_spriteRenderer));
            IntPtr fieldValue = *(IntPtr*) intPtr;
            UnityEngine.SpriteRenderer result;
            if (fieldValue == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new UnityEngine.SpriteRenderer(fieldValue);
            }
            return result;
        }
        set
        {
            IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = (IntPtr) ((byte*) intPtr2 + (int) IL2CPP.il2cpp_field_get_offset(Flippable.NativeFieldInfoPtr_spriteRenderer));
            // Goes through the GC write barrier because the field holds a reference that the
            // native collector must track.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr2, intPtr, IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
}

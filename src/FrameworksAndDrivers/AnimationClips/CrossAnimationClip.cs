/*
 * Exposes a native IL2CPP CrossAnimationClip object to managed code. The static constructor
 * resolves the native class, its three fields and four methods once, and the members below use
 * those handles. The field properties read and write the native object's memory directly at the
 * offset the runtime reports. The constructor, Initialize, GetAnimation and GetFlip pass their
 * arguments as native pointers and run the native method through il2cpp_runtime_invoke. A managed
 * instance holds only a pointer, so all state lives in the native object and is shared by every
 * wrapper built over the same pointer.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using ST.Animation.Domain;
using ST.Geometry.Domain;
using UnityEngine;

namespace ST.Animations.FrameworksAndDrivers.AnimationClips;

public class CrossAnimationClip : Il2CppSystem.Object
{
	/// <summary>
	/// Handle to the native _clips field, set by the static constructor and turned into a byte
	/// offset on each access.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__clips;

	private static readonly nint NativeFieldInfoPtr__flips;

	private static readonly nint NativeFieldInfoPtr__direction;

	/// <summary>
	/// Method handles are resolved by metadata token in the static constructor, not by name.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Il2CppReferenceArray_1_AnimationClip_Il2CppStructArray_1_Boolean_IRenderedDirection_0;

	private static readonly nint NativeMethodInfoPtr_Initialize_Public_Virtual_Final_New_Void_0;

	private static readonly nint NativeMethodInfoPtr_GetAnimation_Public_Virtual_Final_New_AnimationClip_0;

	private static readonly nint NativeMethodInfoPtr_GetFlip_Public_Virtual_Final_New_Boolean_0;

	public unsafe Il2CppReferenceArray<AnimationClip> _clips
	{
		get
		{
			// The field's address is the object's native pointer plus the offset the runtime
			// reports for the field handle, and the pointer stored there is read raw.
			nint fieldAddress = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__clips));
			nint fieldValue = *(nint*)fieldAddress;
			Il2CppReferenceArray<AnimationClip> result;
			// A zero pointer means the native field is unset and maps to null. Otherwise a new
			// wrapper is built on every read, so two reads return different managed objects over
			// the same native array.
			if (fieldValue != 0)
			{
				result = new Il2CppReferenceArray<AnimationClip>(fieldValue);
				return result;
			}
			return null;
		}
		set
		{
			nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through the GC write barrier rather than a plain pointer write, so
			// the native collector records the reference now held by this object.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__clips)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Il2CppStructArray<bool> _flips
	{
		get
		{
			// Same offset-and-read scheme as _clips; bool is a value type, so the array is wrapped
			// as a struct array.
			nint fieldAddress = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__flips));
			nint fieldValue = *(nint*)fieldAddress;
			Il2CppStructArray<bool> result;
			if (fieldValue != 0)
			{
				result = new Il2CppStructArray<bool>(fieldValue);
				return result;
			}
			return null;
		}
		set
		{
			nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__flips)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe ST.Geometry.Domain.IRenderedDirection _direction
	{
		get
		{
			// The stored pointer is wrapped directly as IRenderedDirection, or null when the field
			// holds zero.
			nint fieldAddress = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__direction));
			nint fieldValue = *(nint*)fieldAddress;
			ST.Geometry.Domain.IRenderedDirection result;
			if (fieldValue != 0)
			{
				result = new ST.Geometry.Domain.IRenderedDirection(fieldValue);
				return result;
			}
			return null;
		}
		set
		{
			nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Like the other setters, this writes through the write barrier at the
			// runtime-reported offset.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__direction)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	[CallerCount(16)]
	[CachedScanResults(RefRangeStart = 370465, RefRangeEnd = 370481, XrefRangeStart = 370465, XrefRangeEnd = 370481, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe CrossAnimationClip(Il2CppReferenceArray<AnimationClip> clips, Il2CppStructArray<bool> flips, ST.Geometry.Domain.IRenderedDirection direction)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CrossAnimationClip>.NativeClassPtr))
	{
		// The pointer-taking constructor has already allocated the native object. Here the three
		// arguments are laid out as native pointers in the native signature's order: clips, then
		// flips, then direction.
		nint* ptr = stackalloc nint[3];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(clips);
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(flips);
		ptr[2] = IL2CPP.Il2CppObjectBaseToPtr(direction);
		// Runs the native constructor on the new object. A native exception comes back in ex and
		// is rethrown as a managed exception.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Il2CppReferenceArray_1_AnimationClip_Il2CppStructArray_1_Boolean_IRenderedDirection_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var ex);
		Il2CppException.RaiseExceptionIfNecessary(ex);
	}

	[CallerCount(11418)]
	[CachedScanResults(RefRangeStart = 5179, RefRangeEnd = 16597, XrefRangeStart = 5179, XrefRangeEnd = 16597, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe void Initialize()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// The native method takes no arguments, so null is passed for the argument array.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Initialize_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ex);
		Il2CppException.RaiseExceptionIfNecessary(ex);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861878, XrefRangeEnd = 861882, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe AnimationClip GetAnimation()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetAnimation_Public_Virtual_Final_New_AnimationClip_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ex);
		Il2CppException.RaiseExceptionIfNecessary(ex);
		// A zero return means the native method returned null; otherwise the pointer is wrapped as
		// a Unity AnimationClip.
		return (intPtr == 0) ? null : new AnimationClip(intPtr);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861882, XrefRangeEnd = 861886, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe bool GetFlip()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetFlip_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ex);
		Il2CppException.RaiseExceptionIfNecessary(ex);
		// il2cpp_runtime_invoke returns value-type results boxed, so the object is unboxed to
		// reach the bool payload, which is then read.
		return *(bool*)(nint)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	static CrossAnimationClip()
	{
		// Runs once before the type is first used. The class must be resolved and initialized
		// first, because every field and method lookup below takes this class pointer.
		Il2CppClassPointerStore<CrossAnimationClip>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers.AnimationClips", "CrossAnimationClip");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CrossAnimationClip>.NativeClassPtr);
		NativeFieldInfoPtr__clips = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CrossAnimationClip>.NativeClassPtr, "_clips");
		NativeFieldInfoPtr__flips = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CrossAnimationClip>.NativeClassPtr, "_flips");
		NativeFieldInfoPtr__direction = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CrossAnimationClip>.NativeClassPtr, "_direction");
		NativeMethodInfoPtr__ctor_Public_Void_Il2CppReferenceArray_1_AnimationClip_Il2CppStructArray_1_Boolean_IRenderedDirection_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CrossAnimationClip>.NativeClassPtr, 100663516);
		NativeMethodInfoPtr_Initialize_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CrossAnimationClip>.NativeClassPtr, 100663517);
		NativeMethodInfoPtr_GetAnimation_Public_Virtual_Final_New_AnimationClip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CrossAnimationClip>.NativeClassPtr, 100663518);
		NativeMethodInfoPtr_GetFlip_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CrossAnimationClip>.NativeClassPtr, 100663519);
	}

	/// <summary>
	/// Wraps an existing native object without running the native constructor, so its fields keep
	/// whatever values the native side already holds.
	/// </summary>
	public CrossAnimationClip(nint pointer)
		: base(pointer)
	{
	}
}

/*
 * Exposes a native IL2CPP FaceAnimationClip object to managed code. Its state is a face direction,
 * an array of animation clip repositories and a bool array of flips, all kept in native memory.
 * The static constructor resolves the native class, three field handles and five method handles.
 * The properties use the field handles to read and write the object's memory at runtime-reported
 * offsets. The constructor, Initialize, GetAnimation and GetFlip forward to the native methods
 * through il2cpp_runtime_invoke and rethrow any native exception as a managed one.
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

public class FaceAnimationClip : Il2CppSystem.Object
{
	/// <summary>
	/// Handle to the native _faceDirection field; its offset is looked up from this handle on every
	/// get and set.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__faceDirection;

	/// <summary>
	/// Handle to the native array of IAnimationClipRepository references.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__animationClipRepositories;

	private static readonly nint NativeFieldInfoPtr__flips;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Il2CppReferenceArray_1_IAnimationClipRepository_IRenderedDirection_Il2CppStructArray_1_Boolean_0;

	private static readonly nint NativeMethodInfoPtr_Initialize_Public_Virtual_Final_New_Void_0;

	private static readonly nint NativeMethodInfoPtr_GetAnimation_Public_Virtual_Final_New_AnimationClip_0;

	private static readonly nint NativeMethodInfoPtr_GetFlip_Public_Virtual_Final_New_Boolean_0;

	/// <summary>
	/// Handle to the native private Flip method, resolved by token in the static constructor along
	/// with the public methods.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_Flip_Private_Boolean_Boolean_Boolean_0;

	public unsafe ST.Geometry.Domain.IRenderedDirection _faceDirection
	{
		get
		{
			// Adds the runtime-reported field offset to the object's native pointer, then reads
			// the pointer stored at that address.
			nint fieldAddress = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__faceDirection));
			nint fieldValue = *(nint*)fieldAddress;
			ST.Geometry.Domain.IRenderedDirection result;
			// A zero field value is returned as null. Any other value gets a new
			// IRenderedDirection wrapper on every read.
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
			// The write goes through the GC write barrier, so the native collector sees the new
			// reference from this object.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__faceDirection)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Il2CppReferenceArray<ST.Animation.Domain.IAnimationClipRepository> _animationClipRepositories
	{
		get
		{
			// The array is read the same way. The wrapper gives managed access to the native
			// array's elements, and a zero pointer yields null.
			nint fieldAddress = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationClipRepositories));
			nint fieldValue = *(nint*)fieldAddress;
			Il2CppReferenceArray<ST.Animation.Domain.IAnimationClipRepository> result;
			if (fieldValue != 0)
			{
				result = new Il2CppReferenceArray<ST.Animation.Domain.IAnimationClipRepository>(fieldValue);
				return result;
			}
			return null;
		}
		set
		{
			nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores the array's native pointer through the write barrier, so later native reads
			// of the field see this array.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationClipRepositories)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Il2CppStructArray<bool> _flips
	{
		get
		{
			// bool is a value type, so the flips field is wrapped as a struct array, not a
			// reference array.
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

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe FaceAnimationClip(Il2CppReferenceArray<ST.Animation.Domain.IAnimationClipRepository> animationClipRepositories, ST.Geometry.Domain.IRenderedDirection faceDirection, Il2CppStructArray<bool> flips)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<FaceAnimationClip>.NativeClassPtr))
	{
		// The native object was allocated by the pointer constructor. The arguments are packed in
		// the native signature's order, which differs from CrossAnimationClip: repositories first,
		// then face direction, then flips.
		nint* ptr = stackalloc nint[3];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(animationClipRepositories);
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(faceDirection);
		ptr[2] = IL2CPP.Il2CppObjectBaseToPtr(flips);
		// Runs the native constructor on the newly allocated object, with the packed array as its
		// argument list.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Il2CppReferenceArray_1_IAnimationClipRepository_IRenderedDirection_Il2CppStructArray_1_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var ex);
		// Rethrows a native exception from the constructor as a managed exception before the
		// wrapper is returned.
		Il2CppException.RaiseExceptionIfNecessary(ex);
	}

	[CallerCount(11418)]
	[CachedScanResults(RefRangeStart = 5179, RefRangeEnd = 16597, XrefRangeStart = 5179, XrefRangeEnd = 16597, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe void Initialize()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// Initialize takes no arguments, so null is passed as the argument array.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Initialize_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ex);
		Il2CppException.RaiseExceptionIfNecessary(ex);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861886, XrefRangeEnd = 861895, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe AnimationClip GetAnimation()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// The native call returns a raw object pointer for the clip.
		nint intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetAnimation_Public_Virtual_Final_New_AnimationClip_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ex);
		Il2CppException.RaiseExceptionIfNecessary(ex);
		// Zero becomes null; otherwise the pointer is wrapped as a Unity AnimationClip, a new
		// wrapper on each call.
		return (intPtr == 0) ? null : new AnimationClip(intPtr);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861895, XrefRangeEnd = 861902, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe bool GetFlip()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// The bool result comes back boxed as a native object pointer.
		nint intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetFlip_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ex);
		Il2CppException.RaiseExceptionIfNecessary(ex);
		// Unboxing yields the address of the bool inside the box, which is dereferenced to get the
		// value.
		return *(bool*)(nint)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	static FaceAnimationClip()
	{
		// The class must be resolved and initialized before the field and method lookups below,
		// since each of them takes this class pointer.
		Il2CppClassPointerStore<FaceAnimationClip>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers.AnimationClips", "FaceAnimationClip");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<FaceAnimationClip>.NativeClassPtr);
		NativeFieldInfoPtr__faceDirection = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FaceAnimationClip>.NativeClassPtr, "_faceDirection");
		NativeFieldInfoPtr__animationClipRepositories = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FaceAnimationClip>.NativeClassPtr, "_animationClipRepositories");
		NativeFieldInfoPtr__flips = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FaceAnimationClip>.NativeClassPtr, "_flips");
		// Each method handle is looked up by its metadata token within the resolved class.
		NativeMethodInfoPtr__ctor_Public_Void_Il2CppReferenceArray_1_IAnimationClipRepository_IRenderedDirection_Il2CppStructArray_1_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FaceAnimationClip>.NativeClassPtr, 100663520);
		NativeMethodInfoPtr_Initialize_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FaceAnimationClip>.NativeClassPtr, 100663521);
		NativeMethodInfoPtr_GetAnimation_Public_Virtual_Final_New_AnimationClip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FaceAnimationClip>.NativeClassPtr, 100663522);
		NativeMethodInfoPtr_GetFlip_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FaceAnimationClip>.NativeClassPtr, 100663523);
		NativeMethodInfoPtr_Flip_Private_Boolean_Boolean_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FaceAnimationClip>.NativeClassPtr, 100663524);
	}

	/// <summary>
	/// Wraps a native object that already exists. The native constructor is not run, so its fields
	/// keep their current native values.
	/// </summary>
	public FaceAnimationClip(nint pointer)
		: base(pointer)
	{
	}
}

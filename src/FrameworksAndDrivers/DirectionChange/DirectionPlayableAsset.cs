/*
 * Exposes a native playable asset to managed code through two members. One is a Vector2 field that
 * is read and written straight in native memory. The other is a clip capabilities getter that
 * calls the native implementation. The static constructor resolves the class, field and method
 * handles that these members read, and normal static initialization runs it before any of them.
 * Instances come either from adopting a native pointer or from allocating a new native object and
 * running its native constructor.
 */
using System;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using UnityEngine;
using UnityEngine.Playables;

namespace ST.Animations.FrameworksAndDrivers.DirectionChange;

[global::System.Serializable]
public class DirectionPlayableAsset : UnityEngine.Playables.PlayableAsset
{
	public DirectionPlayableAsset(IntPtr pointer) : base(pointer)
	{
	}
	public unsafe UnityEngine.Vector2 directionVector
	{
		get
		{
			// The field's byte offset is looked up from the cached field handle on every access
			// and added to the object's native address, and the Vector2 is copied out from there.
			nint fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(global::ST.Animations.FrameworksAndDrivers.DirectionChange.DirectionPlayableAsset.NativeFieldInfoPtr_directionVector));
			return *(UnityEngine.Vector2*)fieldPtr;
		}
		// The raw write needs no garbage collector barrier because Vector2 holds no object
		// references. Reference fields elsewhere go through a write barrier instead.
		set
		{
			*(UnityEngine.Vector2*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(global::ST.Animations.FrameworksAndDrivers.DirectionChange.DirectionPlayableAsset.NativeFieldInfoPtr_directionVector)) = value;
		}
	}
	private static readonly nint NativeFieldInfoPtr_directionVector;
	public virtual unsafe UnityEngine.Timeline.ClipCaps clipCaps
	{
		[CallerCount(85)]
		[CachedScanResults(RefRangeStart = 2591, RefRangeEnd = 2676, XrefRangeStart = 2591, XrefRangeEnd = 2676, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr zero;
			IntPtr* ptr = null;
			// The call passes a null argument list, since the getter takes no parameters. Native
			// exceptions are rethrown before the result is touched, so a failed call never reads a
			// result.
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(global::ST.Animations.FrameworksAndDrivers.DirectionChange.DirectionPlayableAsset.NativeMethodInfoPtr_get_clipCaps_Public_Virtual_Final_New_get_ClipCaps_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out zero);
			Il2CppException.RaiseExceptionIfNecessary(zero);
			// The native getter returns its enum result boxed, so the pointer is unboxed and the
			// ClipCaps value is read from it.
			return *(UnityEngine.Timeline.ClipCaps*)(nint)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}
	private static readonly nint NativeMethodInfoPtr_get_clipCaps_Public_Virtual_Final_New_get_ClipCaps_0;
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861778, XrefRangeEnd = 861781, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe DirectionPlayableAsset() : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ST.Animations.FrameworksAndDrivers.DirectionChange.DirectionPlayableAsset>.NativeClassPtr))
	{
		IntPtr zero;
		IntPtr* ptr = null;
		// Runs the native parameterless constructor on the object that the base call has just
		// allocated from the class pointer.
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(global::ST.Animations.FrameworksAndDrivers.DirectionChange.DirectionPlayableAsset.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out zero);
		Il2CppException.RaiseExceptionIfNecessary(zero);
	}
	private static readonly nint NativeMethodInfoPtr_CreatePlayable_Public_Virtual_Playable_PlayableGraph_GameObject_0;
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
	/// <summary>
	/// Runs once before first use of the type. The field is looked up by name and the methods by
	/// token, each against the class pointer stored first.
	/// </summary>
	static DirectionPlayableAsset()
	{
		Il2CppClassPointerStore<global::ST.Animations.FrameworksAndDrivers.DirectionChange.DirectionPlayableAsset>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers.DirectionChange", "DirectionPlayableAsset");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<global::ST.Animations.FrameworksAndDrivers.DirectionChange.DirectionPlayableAsset>.NativeClassPtr);
		global::ST.Animations.FrameworksAndDrivers.DirectionChange.DirectionPlayableAsset.NativeFieldInfoPtr_directionVector = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<global::ST.Animations.FrameworksAndDrivers.DirectionChange.DirectionPlayableAsset>.NativeClassPtr, "directionVector");
		global::ST.Animations.FrameworksAndDrivers.DirectionChange.DirectionPlayableAsset.NativeMethodInfoPtr_get_clipCaps_Public_Virtual_Final_New_get_ClipCaps_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::ST.Animations.FrameworksAndDrivers.DirectionChange.DirectionPlayableAsset>.NativeClassPtr, 100663486);
		global::ST.Animations.FrameworksAndDrivers.DirectionChange.DirectionPlayableAsset.NativeMethodInfoPtr_CreatePlayable_Public_Virtual_Playable_PlayableGraph_GameObject_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::ST.Animations.FrameworksAndDrivers.DirectionChange.DirectionPlayableAsset>.NativeClassPtr, 100663487);
		global::ST.Animations.FrameworksAndDrivers.DirectionChange.DirectionPlayableAsset.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::ST.Animations.FrameworksAndDrivers.DirectionChange.DirectionPlayableAsset>.NativeClassPtr, 100663488);
	}
}

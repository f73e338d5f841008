/*
 * Gives managed access to a native MonoBehaviour that holds timeline playback fields: a Playable,
 * a FrameData, an untyped player data object, a sequence of timeline clips and a flag. The
 * properties read and write those fields directly in native memory, at offsets from handles the
 * static constructor resolves once. DelayProcessFrame and LateUpdate hand control to the native
 * methods of the same object through the runtime invoke call. Value fields are copied raw, while
 * reference fields are wrapped on read and stored through the garbage collector's write barrier.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using UnityEngine;
using UnityEngine.Playables;
using Il2CppSystem.Collections.Generic;
using UnityEngine.Timeline;

namespace ST.Animations.FrameworksAndDrivers.FullAnimeTimeline;

public class TimelineAnimationOverriter : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Wraps an existing native object without running any native constructor.
	/// </summary>
	public TimelineAnimationOverriter(IntPtr pointer) : base(pointer)
	{
	}
	public unsafe UnityEngine.Playables.Playable playable
	{
		get
		{
			// Playable is a struct, so the getter returns a copy. Changing that copy does not
			// touch the native field until it is assigned back through the setter.
			nint fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TimelineAnimationOverriter.NativeFieldInfoPtr_playable));
			return *(UnityEngine.Playables.Playable*)fieldPtr;
		}
		set
		{
			*(UnityEngine.Playables.Playable*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TimelineAnimationOverriter.NativeFieldInfoPtr_playable)) = value;
		}
	}
	public unsafe UnityEngine.Playables.FrameData info
	{
		get
		{
			// FrameData is also a struct copied raw, so edits made on the returned value must be
			// written back through the setter.
			nint fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TimelineAnimationOverriter.NativeFieldInfoPtr_info));
			return *(UnityEngine.Playables.FrameData*)fieldPtr;
		}
		set
		{
			*(UnityEngine.Playables.FrameData*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TimelineAnimationOverriter.NativeFieldInfoPtr_info)) = value;
		}
	}
	public unsafe Il2CppSystem.Object playerData
	{
		get
		{
			nint fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TimelineAnimationOverriter.NativeFieldInfoPtr_playerData));
			// The field holds a native object pointer. A zero pointer becomes null, and any other
			// value becomes a fresh managed wrapper, so two reads of the same object give
			// different wrapper instances.
			nint valuePtr = *(nint*)fieldPtr;
			return valuePtr == 0 ? null : new Il2CppSystem.Object(valuePtr);
		}
		set
		{
			nint pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores through the runtime's write barrier rather than a raw pointer write, so the
			// garbage collector learns about the new reference. The raw write used for the value
			// type fields would skip that step.
			IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (nint)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(TimelineAnimationOverriter.NativeFieldInfoPtr_playerData)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
	public unsafe Il2CppSystem.Collections.Generic.IEnumerable<UnityEngine.Timeline.TimelineClip> timelineClips
	{
		get
		{
			nint fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TimelineAnimationOverriter.NativeFieldInfoPtr_timelineClips));
			nint valuePtr = *(nint*)fieldPtr;
			// Same mapping as playerData: zero gives null, otherwise a new IEnumerable wrapper is
			// built around the stored pointer.
			return valuePtr == 0 ? null : new Il2CppSystem.Collections.Generic.IEnumerable<UnityEngine.Timeline.TimelineClip>(valuePtr);
		}
		set
		{
			nint pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// This is a reference store, so it also goes through the write barrier.
			IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (nint)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(TimelineAnimationOverriter.NativeFieldInfoPtr_timelineClips)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
	public unsafe bool CanDelayProcessFrame
	{
		get
		{
			nint fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TimelineAnimationOverriter.NativeFieldInfoPtr_CanDelayProcessFrame));
			// Read and written as a raw bool at the field offset, like the other value fields,
			// with no native method call involved.
			return *(bool*)fieldPtr;
		}
		set
		{
			*(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TimelineAnimationOverriter.NativeFieldInfoPtr_CanDelayProcessFrame)) = value;
		}
	}
	/// <summary>
	/// These field handles are cached once by the static constructor, and each property turns its
	/// handle into a byte offset on every access.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_playable;
	private static readonly nint NativeFieldInfoPtr_info;
	private static readonly nint NativeFieldInfoPtr_playerData;
	private static readonly nint NativeFieldInfoPtr_timelineClips;
	private static readonly nint NativeFieldInfoPtr_CanDelayProcessFrame;
	private static readonly nint NativeMethodInfoPtr_SetProcessFrame_Public_Void_byref_Playable_FrameData_Object_IEnumerable_1_TimelineClip_0;
	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 861758, RefRangeEnd = 861759, XrefRangeStart = 861731, XrefRangeEnd = 861758, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void DelayProcessFrame()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr zero;
		IntPtr* ptr = null;
		// Invokes the native method on this object with no arguments. The out pointer carries any
		// native exception, which the next line rethrows as a managed exception.
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(global::ST.Animations.FrameworksAndDrivers.FullAnimeTimeline.TimelineAnimationOverriter.NativeMethodInfoPtr_DelayProcessFrame_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out zero);
		Il2CppException.RaiseExceptionIfNecessary(zero);
	}
	private static readonly nint NativeMethodInfoPtr_DelayProcessFrame_Private_Void_0;
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861759, XrefRangeEnd = 861766, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void LateUpdate()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr zero;
		IntPtr* ptr = null;
		// Runs this object's native LateUpdate the same way, with a null argument list and the
		// exception check right after.
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(global::ST.Animations.FrameworksAndDrivers.FullAnimeTimeline.TimelineAnimationOverriter.NativeMethodInfoPtr_LateUpdate_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out zero);
		Il2CppException.RaiseExceptionIfNecessary(zero);
	}
	private static readonly nint NativeMethodInfoPtr_LateUpdate_Private_Void_0;
	[CallerCount(290)]
	[CachedScanResults(RefRangeStart = 19025, RefRangeEnd = 19315, XrefRangeStart = 19025, XrefRangeEnd = 19315, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe TimelineAnimationOverriter() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<global::ST.Animations.FrameworksAndDrivers.FullAnimeTimeline.TimelineAnimationOverriter>.NativeClassPtr))
	{
		IntPtr zero;
		IntPtr* ptr = null;
		// The base call has already allocated the native object from the class pointer, and this
		// invoke runs its native parameterless constructor on it.
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(global::ST.Animations.FrameworksAndDrivers.FullAnimeTimeline.TimelineAnimationOverriter.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out zero);
		Il2CppException.RaiseExceptionIfNecessary(zero);
	}
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
	static TimelineAnimationOverriter()
	{
		// The order is class pointer first, then class initialization, then the lookups by field
		// name and by method token, each of which needs the class pointer already set.
		Il2CppClassPointerStore<global::ST.Animations.FrameworksAndDrivers.FullAnimeTimeline.TimelineAnimationOverriter>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers.FullAnimeTimeline", "TimelineAnimationOverriter");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<global::ST.Animations.FrameworksAndDrivers.FullAnimeTimeline.TimelineAnimationOverriter>.NativeClassPtr);
		global::ST.Animations.FrameworksAndDrivers.FullAnimeTimeline.TimelineAnimationOverriter.NativeFieldInfoPtr_playable = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<global::ST.Animations.FrameworksAndDrivers.FullAnimeTimeline.TimelineAnimationOverriter>.NativeClassPtr, "playable");
		global::ST.Animations.FrameworksAndDrivers.FullAnimeTimeline.TimelineAnimationOverriter.NativeFieldInfoPtr_info = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<global::ST.Animations.FrameworksAndDrivers.FullAnimeTimeline.TimelineAnimationOverriter>.NativeClassPtr, "info");
		global::ST.Animations.FrameworksAndDrivers.FullAnimeTimeline.TimelineAnimationOverriter.NativeFieldInfoPtr_playerData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<global::ST.Animations.FrameworksAndDrivers.FullAnimeTimeline.TimelineAnimationOverriter>.NativeClassPtr, "playerData");
		global::ST.Animations.FrameworksAndDrivers.FullAnimeTimeline.TimelineAnimationOverriter.NativeFieldInfoPtr_timelineClips = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<global::ST.Animations.FrameworksAndDrivers.FullAnimeTimeline.TimelineAnimationOverriter>.NativeClassPtr, "timelineClips");
		global::ST.Animations.FrameworksAndDrivers.FullAnimeTimeline.TimelineAnimationOverriter.NativeFieldInfoPtr_CanDelayProcessFrame = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<global::ST.Animations.FrameworksAndDrivers.FullAnimeTimeline.TimelineAnimationOverriter>.NativeClassPtr, "CanDelayProcessFrame");
		global::ST.Animations.FrameworksAndDrivers.FullAnimeTimeline.TimelineAnimationOverriter.NativeMethodInfoPtr_SetProcessFrame_Public_Void_byref_Playable_FrameData_Object_IEnumerable_1_TimelineClip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::ST.Animations.FrameworksAndDrivers.FullAnimeTimeline.TimelineAnimationOverriter>.NativeClassPtr, 100663481);
		global::ST.Animations.FrameworksAndDrivers.FullAnimeTimeline.TimelineAnimationOverriter.NativeMethodInfoPtr_DelayProcessFrame_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::ST.Animations.FrameworksAndDrivers.FullAnimeTimeline.TimelineAnimationOverriter>.NativeClassPtr, 100663482);
		global::ST.Animations.FrameworksAndDrivers.FullAnimeTimeline.TimelineAnimationOverriter.NativeMethodInfoPtr_LateUpdate_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::ST.Animations.FrameworksAndDrivers.FullAnimeTimeline.TimelineAnimationOverriter>.NativeClassPtr, 100663483);
		global::ST.Animations.FrameworksAndDrivers.FullAnimeTimeline.TimelineAnimationOverriter.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::ST.Animations.FrameworksAndDrivers.FullAnimeTimeline.TimelineAnimationOverriter>.NativeClassPtr, 100663484);
	}
}

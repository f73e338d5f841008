/*
 * Wraps a native playable behaviour object so managed code can create one and reach its native
 * constructor. The static constructor resolves the native class and constructor handles once. The
 * parameterless constructor allocates a native instance and runs that constructor through the
 * runtime. The pointer constructor adopts a native instance that already exists.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using UnityEngine.Playables;

namespace ST.Animations.FrameworksAndDrivers.DirectionChange;

[global::System.Serializable]
public class DirectionMixerBehaviour : UnityEngine.Playables.PlayableBehaviour
{
	/// <summary>
	/// Adopts an existing native object without running any native constructor, so the object must
	/// already be built on the native side.
	/// </summary>
	public DirectionMixerBehaviour(IntPtr pointer) : base(pointer)
	{
	}
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
	[CallerCount(200)]
	[CachedScanResults(RefRangeStart = 29822, RefRangeEnd = 30022, XrefRangeStart = 29822, XrefRangeEnd = 30022, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe DirectionMixerBehaviour() : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ST.Animations.FrameworksAndDrivers.DirectionChange.DirectionMixerBehaviour>.NativeClassPtr))
	{
		IntPtr zero;
		IntPtr* ptr = null;
		// The argument pointer stays null because this constructor takes no parameters. Any native
		// exception comes back through the out pointer instead of being thrown, and the next line
		// rethrows it.
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(global::ST.Animations.FrameworksAndDrivers.DirectionChange.DirectionMixerBehaviour.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out zero);
		Il2CppException.RaiseExceptionIfNecessary(zero);
	}
	static DirectionMixerBehaviour()
	{
		// The class pointer must be stored first, because both the class initialization and the
		// token lookup below read it.
		Il2CppClassPointerStore<global::ST.Animations.FrameworksAndDrivers.DirectionChange.DirectionMixerBehaviour>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers.DirectionChange", "DirectionMixerBehaviour");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<global::ST.Animations.FrameworksAndDrivers.DirectionChange.DirectionMixerBehaviour>.NativeClassPtr);
		global::ST.Animations.FrameworksAndDrivers.DirectionChange.DirectionMixerBehaviour.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::ST.Animations.FrameworksAndDrivers.DirectionChange.DirectionMixerBehaviour>.NativeClassPtr, 100663485);
	}
}

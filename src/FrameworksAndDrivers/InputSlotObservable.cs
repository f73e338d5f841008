/*
 * A managed wrapper around a native IL2CPP class that is an input slot carrying an observable
 * float stream. The static constructor resolves the native class and its parameterless constructor
 * once. The public constructor then allocates a native object and runs that constructor on it,
 * while the pointer constructor wraps a native object that already exists.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Arbor;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace ST.Animations.FrameworksAndDrivers;

[System.Serializable]
public class InputSlotObservable : InputSlot<Il2CppSystem.IObservable<float>>
{
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861068, XrefRangeEnd = 861071)]
	public unsafe InputSlotObservable()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<InputSlotObservable>.NativeClassPtr))
	{
		// Runs the native constructor with no arguments; a native exception comes back through exc
		// and the next line rethrows it as a managed one.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static InputSlotObservable()
	{
		// The class pointer has to be stored first, because both the class initialisation and the
		// method lookup below read it.
		Il2CppClassPointerStore<InputSlotObservable>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers", "InputSlotObservable");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<InputSlotObservable>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<InputSlotObservable>.NativeClassPtr, 100663377);
	}

	public InputSlotObservable(IntPtr pointer)
		: base(pointer)
	{
	}
}

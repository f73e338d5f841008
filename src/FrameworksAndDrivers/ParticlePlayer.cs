/*
 * A managed wrapper around a native Unity component that holds a ParticleSystem reference and
 * exposes PlayParticle. The static constructor resolves the native class, the field and two
 * methods once. Every member reads or calls through those stored pointers, so they must be set
 * before any instance is used. The field is accessed as raw memory at its runtime offset, and
 * methods run through the runtime's invoke, with native exceptions rethrown.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;

namespace ST.Animations.FrameworksAndDrivers;

public class ParticlePlayer : MonoBehaviour
{
	private static readonly IntPtr NativeFieldInfoPtr__particleSystem;

	private static readonly IntPtr NativeMethodInfoPtr_PlayParticle_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe ParticleSystem _particleSystem
	{
		get
		{
			// The field's address is the object's base pointer plus the offset the runtime reports
			// for _particleSystem, and the value stored there is a native object pointer.
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__particleSystem));
			IntPtr intPtr2 = *(IntPtr*)intPtr;
			ParticleSystem result;
			// A zero pointer means the field is unset, so null is returned; any other value gets a
			// new wrapper on every read.
			if (intPtr2 == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new ParticleSystem(intPtr2);
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The write goes through the GC write barrier so the collector sees the new reference.
			// The value is converted without the NotNull check, so assigning null stores a zero
			// pointer.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__particleSystem)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861071, XrefRangeEnd = 861073)]
	public unsafe void PlayParticle()
	{
		// Only checks that this is backed by a native object, which throws otherwise; the result
		// is discarded.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// PlayParticle takes no arguments, so a null argument array is passed.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_PlayParticle_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(290)]
	[CachedScanResults(RefRangeStart = 19025, RefRangeEnd = 19315, XrefRangeStart = 19025, XrefRangeEnd = 19315)]
	public unsafe ParticlePlayer()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ParticlePlayer>.NativeClassPtr))
	{
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static ParticlePlayer()
	{
		Il2CppClassPointerStore<ParticlePlayer>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers", "ParticlePlayer");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ParticlePlayer>.NativeClassPtr);
		// The field is found by name, while both methods below are found by metadata token.
		NativeFieldInfoPtr__particleSystem = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ParticlePlayer>.NativeClassPtr, "_particleSystem");
		NativeMethodInfoPtr_PlayParticle_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ParticlePlayer>.NativeClassPtr, 100663378);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ParticlePlayer>.NativeClassPtr, 100663379);
	}

	public ParticlePlayer(IntPtr pointer)
		: base(pointer)
	{
	}
}

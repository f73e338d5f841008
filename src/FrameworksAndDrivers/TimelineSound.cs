/*
 * Wraps a native IL2CPP object that holds a timed sound entry: a float time, three name strings
 * and a reference to a CriWare.CriAtomSource. Managed code can read and write those fields and
 * call the object's native methods through this wrapper. The static constructor looks up the
 * class, field and method handles once, and every accessor and call then uses them. Field
 * accessors read or write memory at the offset the runtime reports for each field, starting from
 * the object's native pointer. Method calls go through il2cpp_runtime_invoke, and any native
 * exception is rethrown as a managed one.
 */
using System;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using ST.Animations.FrameworksAndDrivers;
#pragma warning disable CS0109

namespace ST.Animations.FrameworksAndDrivers;

[Serializable]
public class TimelineSound : Il2CppSystem.Object
{
	/// <summary>
	/// Set once in the static constructor; the matching property passes it to
	/// il2cpp_field_get_offset on every access.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__time;

	private static readonly IntPtr NativeFieldInfoPtr__soundName;

	private static readonly IntPtr NativeFieldInfoPtr__cueSheetName;

	private static readonly IntPtr NativeFieldInfoPtr__cueName;

	private static readonly IntPtr NativeFieldInfoPtr_CriAtomSource;

	/// <summary>
	/// Method handles are found by metadata token, not by name, in the static constructor.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_Initialize_Public_Void_CriAtomSource_0;

	private static readonly IntPtr NativeMethodInfoPtr_Execute_Public_Void_Single_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_PlaySound_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Initialize(CriWare.CriAtomSource criAtomSource)
	{
		// Fails at once if this wrapper holds no native object, before any argument is marshalled.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// Builds a one-slot argument array on the stack that holds the source's native pointer. A
		// null source becomes a zero pointer, because the null-tolerant conversion is used here.
		void** ptr = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(criAtomSource) };
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Initialize_Public_Void_CriAtomSource_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out exc);
		// exc stays zero when the call succeeds; a nonzero value is turned into a managed
		// exception and thrown.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 861428, XrefRangeEnd = 861431, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void PlaySound()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// No argument array is needed because the native method takes no parameters.
		void** args = null;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_PlaySound_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static TimelineSound()
	{
		// The class pointer must be stored first, because the class init and every field and
		// method lookup below take it as input.
		Il2CppClassPointerStore<TimelineSound>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers", "TimelineSound");
		// Runs the native class's static initialisation before any of its fields or methods are
		// resolved.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TimelineSound>.NativeClassPtr);
		NativeFieldInfoPtr__time = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TimelineSound>.NativeClassPtr, "_time");
		NativeFieldInfoPtr__soundName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TimelineSound>.NativeClassPtr, "_soundName");
		NativeFieldInfoPtr__cueSheetName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TimelineSound>.NativeClassPtr, "_cueSheetName");
		NativeFieldInfoPtr__cueName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TimelineSound>.NativeClassPtr, "_cueName");
		NativeFieldInfoPtr_CriAtomSource = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TimelineSound>.NativeClassPtr, "CriAtomSource");
		NativeMethodInfoPtr_Initialize_Public_Void_CriAtomSource_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimelineSound>.NativeClassPtr, 100663434);
		NativeMethodInfoPtr_Execute_Public_Void_Single_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimelineSound>.NativeClassPtr, 100663435);
		NativeMethodInfoPtr_PlaySound_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimelineSound>.NativeClassPtr, 100663436);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimelineSound>.NativeClassPtr, 100663437);
	}

	/// <summary>
	/// Wraps a native object that already exists without running the native constructor again.
	/// </summary>
	public TimelineSound(IntPtr pointer)
		: base(pointer)
	{
	}

	[CallerCount(1864)]
	[CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe TimelineSound()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TimelineSound>.NativeClassPtr))
	{
		// il2cpp_object_new only allocates the object, so the native constructor is invoked next
		// to initialise its fields.
		IntPtr exc = default(IntPtr);
		void** args = null;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public unsafe float _time
	{
		get
		{
			// The float is read straight from object memory at the field's offset, with no
			// conversion.
			return *(float*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__time));
		}
		set
		{
			*(float*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__time)) = value;
		}
	}

	public unsafe string _soundName
	{
		get
		{
			// The native string pointer is converted, so each read returns a new managed string.
			return IL2CPP.Il2CppStringToManaged(*(System.IntPtr*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__soundName)));
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The managed value is first copied into a native string. The write goes through the
			// GC write barrier so the collector tracks the new reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__soundName)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe string _cueSheetName
	{
		get
		{
			return IL2CPP.Il2CppStringToManaged(*(System.IntPtr*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cueSheetName)));
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cueSheetName)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe string _cueName
	{
		get
		{
			return IL2CPP.Il2CppStringToManaged(*(System.IntPtr*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cueName)));
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cueName)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe CriWare.CriAtomSource CriAtomSource
	{
		get
		{
			IntPtr intPtr = *(IntPtr*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_CriAtomSource));
			// A zero pointer is returned as null. Otherwise each read creates a new wrapper, so
			// two reads give separate wrapper objects around the same native source.
			if (intPtr != IntPtr.Zero)
			{
				return new CriWare.CriAtomSource(intPtr);
			}
			return null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// A null value stores a zero pointer, which a later read turns back into null.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_CriAtomSource)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
}

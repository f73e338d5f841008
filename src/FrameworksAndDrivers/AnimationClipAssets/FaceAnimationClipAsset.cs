/*
 * Gives managed code typed access to a native face animation clip asset and its nested
 * rendered-direction type, both held in the IL2CPP runtime. Each static constructor resolves the
 * native class, field and method handles once. Property accessors then read or write the native
 * object's memory at the offset of the matching field. Methods and constructors forward to native
 * code through il2cpp_runtime_invoke and rethrow any native exception as a managed one.
 * Reference-typed fields come back as new wrapper objects, or null when the native slot holds
 * zero.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using ST.Animation.Domain;
using ST.Geometry.Domain;
using System;

namespace ST.Animations.FrameworksAndDrivers.AnimationClipAssets;

/// <summary>
/// Holds no managed state of its own beyond the native pointer kept by the base. Four direction
/// slots each pair an animation clip with a flip flag.
/// </summary>
public class FaceAnimationClipAsset : AnimationClipAsset
{
	/// <summary>
	/// Resolved by field name in the static constructor. The byte offset is not cached: each
	/// accessor asks il2cpp_field_get_offset for it on every read and write.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_LeftDownAnimation;

	private static readonly IntPtr NativeFieldInfoPtr_LeftDownIsFlip;

	private static readonly IntPtr NativeFieldInfoPtr_LeftUpAnimation;

	private static readonly IntPtr NativeFieldInfoPtr_LeftUpIsFlip;

	private static readonly IntPtr NativeFieldInfoPtr_RightDownAnimation;

	private static readonly IntPtr NativeFieldInfoPtr_RightDownIsFlip;

	private static readonly IntPtr NativeFieldInfoPtr_RightUpAnimation;

	private static readonly IntPtr NativeFieldInfoPtr_RightUpIsFlip;

	/// <summary>
	/// Resolved by metadata token in the static constructor and used only as the base method for
	/// virtual lookup.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_CreateAnimationClipRepository_Public_Virtual_IAnimationClipRepository_IAnimationContainer_0;

	public unsafe FullAnimationClipAsset LeftDownAnimation
	{
		get
		{
			// Address is the object's native base plus the field offset. For example, with an
			// offset of 24 the getter reads one pointer-sized value at base + 24.
			IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_LeftDownAnimation));
			// A zero slot yields null rather than a wrapper around a zero pointer. A non-zero slot
			// gets a new wrapper on every call, so two reads return distinct managed objects for
			// the same native clip.
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return new FullAnimationClipAsset(intPtr);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The reference is stored through the GC write barrier rather than a raw store, so the
			// native collector records the new reference held by this object.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_LeftDownAnimation), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe bool LeftDownIsFlip
	{
		get
		{
			// A plain bool holds no reference, so unlike the clip setters this one writes straight
			// into memory without a write barrier.
			return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_LeftDownIsFlip));
		}
		set
		{
			*(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_LeftDownIsFlip)) = value;
		}
	}

	/// <summary>
	/// Same read, null and write-barrier pattern as LeftDownAnimation, applied to the left-up slot.
	/// </summary>
	public unsafe FullAnimationClipAsset LeftUpAnimation
	{
		get
		{
			IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_LeftUpAnimation));
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return new FullAnimationClipAsset(intPtr);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_LeftUpAnimation), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe bool LeftUpIsFlip
	{
		get
		{
			return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_LeftUpIsFlip));
		}
		set
		{
			*(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_LeftUpIsFlip)) = value;
		}
	}

	/// <summary>
	/// Same pattern for the right-down slot; its flag follows below.
	/// </summary>
	public unsafe FullAnimationClipAsset RightDownAnimation
	{
		get
		{
			IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_RightDownAnimation));
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return new FullAnimationClipAsset(intPtr);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_RightDownAnimation), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe bool RightDownIsFlip
	{
		get
		{
			return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_RightDownIsFlip));
		}
		set
		{
			*(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_RightDownIsFlip)) = value;
		}
	}

	/// <summary>
	/// Same pattern for the right-up slot.
	/// </summary>
	public unsafe FullAnimationClipAsset RightUpAnimation
	{
		get
		{
			IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_RightUpAnimation));
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return new FullAnimationClipAsset(intPtr);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_RightUpAnimation), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe bool RightUpIsFlip
	{
		get
		{
			return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_RightUpIsFlip));
		}
		set
		{
			*(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_RightUpIsFlip)) = value;
		}
	}

	/// <summary>
	/// Looks up the most derived native override of the method on this object's runtime class, so a
	/// native subclass's version runs rather than this class's.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 862090, XrefRangeEnd = 862153, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override IAnimationClipRepository CreateAnimationClipRepository(IAnimationContainer container)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// The argument list is a single pointer. Passing the address of this local gives the
		// native method exactly one argument, the container.
		IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtr(container);
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CreateAnimationClipRepository_Public_Virtual_IAnimationClipRepository_IAnimationContainer_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)(&intPtr), out IntPtr exc);
		// Any native exception is rethrown before the result is examined, so a failed call never
		// reaches the wrapping below.
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// A zero result becomes null. Anything else is wrapped as an IAnimationClipRepository
		// without checking its native type.
		if (result == IntPtr.Zero)
		{
			return null;
		}
		return new IAnimationClipRepository(result);
	}

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	/// <summary>
	/// Allocation must come first: il2cpp_object_new creates an uninitialised native object, the
	/// pointer constructor wraps it, and only then does the native parameterless constructor run on
	/// it. Skipping the invoke would leave the object's fields at their native zero defaults.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 862153, XrefRangeEnd = 862154, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe FaceAnimationClipAsset()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<FaceAnimationClipAsset>.NativeClassPtr))
	{
		// Passes null arguments because the native constructor takes none.
		IL2CPP.il2cpp_runtime_invoke(FaceAnimationClipAsset.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Runs before any member of this class is used, so every accessor can rely on the handles set
	/// here.
	/// </summary>
	static FaceAnimationClipAsset()
	{
		Il2CppClassPointerStore<FaceAnimationClipAsset>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers.AnimationClipAssets", "FaceAnimationClipAsset");
		// Class initialisation runs the native static setup before any field or method handle is
		// taken from the class.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<FaceAnimationClipAsset>.NativeClassPtr);
		NativeFieldInfoPtr_LeftDownAnimation = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FaceAnimationClipAsset>.NativeClassPtr, "LeftDownAnimation");
		NativeFieldInfoPtr_LeftDownIsFlip = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FaceAnimationClipAsset>.NativeClassPtr, "LeftDownIsFlip");
		NativeFieldInfoPtr_LeftUpAnimation = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FaceAnimationClipAsset>.NativeClassPtr, "LeftUpAnimation");
		NativeFieldInfoPtr_LeftUpIsFlip = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FaceAnimationClipAsset>.NativeClassPtr, "LeftUpIsFlip");
		NativeFieldInfoPtr_RightDownAnimation = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FaceAnimationClipAsset>.NativeClassPtr, "RightDownAnimation");
		NativeFieldInfoPtr_RightDownIsFlip = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FaceAnimationClipAsset>.NativeClassPtr, "RightDownIsFlip");
		NativeFieldInfoPtr_RightUpAnimation = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FaceAnimationClipAsset>.NativeClassPtr, "RightUpAnimation");
		NativeFieldInfoPtr_RightUpIsFlip = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FaceAnimationClipAsset>.NativeClassPtr, "RightUpIsFlip");
		// Methods are found by metadata token, not by name, so these tokens must match the loaded
		// native assembly.
		NativeMethodInfoPtr_CreateAnimationClipRepository_Public_Virtual_IAnimationClipRepository_IAnimationContainer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FaceAnimationClipAsset>.NativeClassPtr, 100663555);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FaceAnimationClipAsset>.NativeClassPtr, 100663556);
	}

	/// <summary>
	/// Wraps an existing native object without running any native constructor. The parameterless
	/// constructor chains here after allocating.
	/// </summary>
	public FaceAnimationClipAsset(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Native direction object that combines a moving direction, a face direction and a flip value.
	/// Its resulting vector is computed by native code, not in this wrapper.
	/// </summary>
	public class FaceRenderedDirection : IRenderedDirection
	{
		private static readonly IntPtr NativeFieldInfoPtr__movingDirection;

		private static readonly IntPtr NativeFieldInfoPtr__faceDirection;

		private static readonly IntPtr NativeFieldInfoPtr__flip;

		/// <summary>
		/// Reference field read and written with the same null mapping and write-barrier store as
		/// the outer class's clip properties.
		/// </summary>
		public unsafe IRenderedDirection _movingDirection
		{
			get
			{
				IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__movingDirection));
				if (intPtr == IntPtr.Zero)
				{
					return null;
				}
				return new IRenderedDirection(intPtr);
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__movingDirection), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe IRenderedDirection _faceDirection
		{
			get
			{
				IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__faceDirection));
				if (intPtr == IntPtr.Zero)
				{
					return null;
				}
				return new IRenderedDirection(intPtr);
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__faceDirection), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Stored natively as a float and read or written directly at its offset.
		/// </summary>
		public unsafe float _flip
		{
			get
			{
				return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__flip));
			}
			set
			{
				*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__flip)) = value;
			}
		}

		public override unsafe UnityEngine.Vector2 Direction
		{
			// The getter takes no arguments and calls the native getter by its exact handle rather
			// than through virtual lookup.
			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 862084, XrefRangeEnd = 862090, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exception = default(IntPtr);
				IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(FaceRenderedDirection.NativeMethodInfoPtr_get_Direction_Public_Virtual_Final_New_get_Vector2_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
				// il2cpp_runtime_invoke returns value types boxed. Unboxing gives a pointer to the
				// box's data, and dereferencing it copies the Vector2 out to the caller.
				return *(UnityEngine.Vector2*)(void*)IL2CPP.il2cpp_object_unbox(returnValue);
			}
		}

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_IRenderedDirection_IRenderedDirection_Boolean_0;

		private static readonly IntPtr NativeMethodInfoPtr_get_Direction_Public_Virtual_Final_New_get_Vector2_0;

		/// <summary>
		/// Finds the nested type through the outer class's native pointer, then resolves its own
		/// fields by name and its methods by token in the same way as the outer class.
		/// </summary>
		static FaceRenderedDirection()
		{
			Il2CppClassPointerStore<FaceRenderedDirection>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<FaceAnimationClipAsset>.NativeClassPtr, "FaceRenderedDirection");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<FaceRenderedDirection>.NativeClassPtr);
			NativeFieldInfoPtr__movingDirection = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FaceRenderedDirection>.NativeClassPtr, "_movingDirection");
			NativeFieldInfoPtr__faceDirection = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FaceRenderedDirection>.NativeClassPtr, "_faceDirection");
			NativeFieldInfoPtr__flip = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FaceRenderedDirection>.NativeClassPtr, "_flip");
			NativeMethodInfoPtr__ctor_Public_Void_IRenderedDirection_IRenderedDirection_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FaceRenderedDirection>.NativeClassPtr, 100663557);
			NativeMethodInfoPtr_get_Direction_Public_Virtual_Final_New_get_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FaceRenderedDirection>.NativeClassPtr, 100663558);
		}

		/// <summary>
		/// Wraps an existing native direction object; no native constructor is invoked.
		/// </summary>
		public FaceRenderedDirection(IntPtr pointer)
			: base(pointer)
		{
		}
	}
}

/*
 * Wraps two native animation classes so managed code can create them and call their methods inside
 * the IL2CPP runtime. Each static constructor resolves the native class, then looks up its field
 * and method handles. The constructors, methods and properties use those handles. A wrapper is
 * first allocated natively through the pointer constructor, then the native constructor runs on
 * it. SpriteAnimationVisible implements IAnimationVisible with Enable and Disable over a
 * SpriteRenderer. SubImageSwitch offers SwitchOn and SwitchOff over a GameObject. All of their
 * work happens in native code that is reached through il2cpp_runtime_invoke.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;
using ST.Animations.FrameworksAndDrivers;

namespace ST.Animations.FrameworksAndDrivers
{
	// Namespace: ST.Animations.FrameworksAndDrivers
	public class SpriteAnimationVisible : Il2CppSystem.Object, ST.Animations.Domain.IAnimationVisible
	{
		// Field
		private static readonly IntPtr NativeFieldInfoPtr__spriteRenderer;

		// Constructor
		[CallerCount(152)]
		[CachedScanResults(RefRangeStart = 37580, RefRangeEnd = 37732, XrefRangeStart = 37580, XrefRangeEnd = 37732, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public SpriteAnimationVisible(SpriteRenderer spriteRenderer) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SpriteAnimationVisible>.NativeClassPtr))
		{
			unsafe
			{
				// The native constructor takes one argument, so a one-slot argument block on the
				// stack holds the renderer's native pointer.
				var parameters = stackalloc IntPtr[1];
				parameters[0] = IL2CPP.Il2CppObjectBaseToPtr(spriteRenderer);
				IntPtr exc;
				// The this(...) chain has already allocated the native object and bound it to this
				// wrapper, so the native constructor runs on that same object and fills in its
				// fields.
				var ret = IL2CPP.il2cpp_runtime_invoke(SpriteAnimationVisible.NativeMethodInfoPtr__ctor_Public_Void_SpriteRenderer_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)parameters, out exc);
				// Any exception thrown on the native side comes back through exc and is raised
				// here as a managed exception, so failures are not lost silently.
				Il2CppException.RaiseExceptionIfNecessary(exc);
			}
		}

		// Methods
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public virtual void Enable()
		{
			unsafe
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exc;
				// Enable takes no arguments, so a null argument block is passed. The handle comes
				// from the static constructor.
				var ret = IL2CPP.il2cpp_runtime_invoke(SpriteAnimationVisible.NativeMethodInfoPtr_Enable_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
			}
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public virtual void Disable()
		{
			unsafe
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exc;
				// Same path as Enable, but through the Disable method handle.
				var ret = IL2CPP.il2cpp_runtime_invoke(SpriteAnimationVisible.NativeMethodInfoPtr_Disable_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
			}
		}

		// Field
		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_SpriteRenderer_0;
		// Field
		private static readonly IntPtr NativeMethodInfoPtr_Enable_Public_Virtual_Final_New_Void_0;
		// Field
		private static readonly IntPtr NativeMethodInfoPtr_Disable_Public_Virtual_Final_New_Void_0;

		// Static constructor
		static SpriteAnimationVisible()
		{
			// The order matters here: the class pointer must be resolved first, because every
			// later lookup and every object allocation in the constructor reads it.
			Il2CppClassPointerStore<SpriteAnimationVisible>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers", "SpriteAnimationVisible");
			// Runs the native class initialization before any field or method handle is fetched
			// from it.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SpriteAnimationVisible>.NativeClassPtr);
			// The property uses this field handle to find the field's byte offset inside the
			// native object.
			SpriteAnimationVisible.NativeFieldInfoPtr__spriteRenderer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SpriteAnimationVisible>.NativeClassPtr, "_spriteRenderer");
			// Each method handle is looked up by a fixed token. The constructor, Enable and
			// Disable each pass their own handle to il2cpp_runtime_invoke.
			SpriteAnimationVisible.NativeMethodInfoPtr__ctor_Public_Void_SpriteRenderer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpriteAnimationVisible>.NativeClassPtr, 100663424);
			SpriteAnimationVisible.NativeMethodInfoPtr_Enable_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpriteAnimationVisible>.NativeClassPtr, 100663425);
			SpriteAnimationVisible.NativeMethodInfoPtr_Disable_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpriteAnimationVisible>.NativeClassPtr, 100663426);
		}

		// Constructor
		public SpriteAnimationVisible(IntPtr pointer) : base(pointer) { }

		// Properties
		public unsafe SpriteRenderer _spriteRenderer {
			get {
				// The offset is fetched again on every access, not cached. The address is the
				// object's base pointer plus that offset.
				var offset = IL2CPP.il2cpp_field_get_offset(SpriteAnimationVisible.NativeFieldInfoPtr__spriteRenderer);
				var fieldPtr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) offset);
				var valuePtr = *(IntPtr*) fieldPtr;
				// A zero pointer maps to null. Any other value gets a new SpriteRenderer wrapper
				// on each read, so two reads return distinct managed objects over the same native
				// one.
				return valuePtr != IntPtr.Zero ? new SpriteRenderer(valuePtr) : null;
			}
			set {
				var offset = IL2CPP.il2cpp_field_get_offset(SpriteAnimationVisible.NativeFieldInfoPtr__spriteRenderer);
				var objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The reference is stored through the GC write barrier rather than by a raw
				// pointer write, so the native collector records the new reference held by this
				// object.
				IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr) ((byte*) objectPtr + (int) offset), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}
	}

	// Namespace: ST.Animations.FrameworksAndDrivers
	public class SubImageSwitch : Il2CppSystem.Object
	{
		// Field
		private static readonly IntPtr NativeFieldInfoPtr__gameObject;

		// Constructor
		[CallerCount(152)]
		[CachedScanResults(RefRangeStart = 37580, RefRangeEnd = 37732, XrefRangeStart = 37580, XrefRangeEnd = 37732, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public SubImageSwitch(GameObject gameObject) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SubImageSwitch>.NativeClassPtr))
		{
			unsafe
			{
				// Same one-argument setup as the SpriteAnimationVisible constructor, but carrying
				// the GameObject pointer.
				var parameters = stackalloc IntPtr[1];
				parameters[0] = IL2CPP.Il2CppObjectBaseToPtr(gameObject);
				IntPtr exc;
				// Runs the native constructor on the object that the this(...) chain allocated.
				var ret = IL2CPP.il2cpp_runtime_invoke(SubImageSwitch.NativeMethodInfoPtr__ctor_Public_Void_GameObject_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)parameters, out exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
			}
		}

		// Methods
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public virtual void SwitchOn()
		{
			unsafe
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exc;
				// SwitchOn and SwitchOff both take no arguments and differ only in the method
				// handle they invoke.
				var ret = IL2CPP.il2cpp_runtime_invoke(SubImageSwitch.NativeMethodInfoPtr_SwitchOn_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
			}
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public virtual void SwitchOff()
		{
			unsafe
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exc;
				var ret = IL2CPP.il2cpp_runtime_invoke(SubImageSwitch.NativeMethodInfoPtr_SwitchOff_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
			}
		}

		// Field
		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_GameObject_0;
		// Field
		private static readonly IntPtr NativeMethodInfoPtr_SwitchOn_Public_Virtual_Final_New_Void_0;
		// Field
		private static readonly IntPtr NativeMethodInfoPtr_SwitchOff_Public_Virtual_Final_New_Void_0;

		// Static constructor
		static SubImageSwitch()
		{
			// The class pointer is resolved before the field and method lookups below, because
			// each of them reads it.
			Il2CppClassPointerStore<SubImageSwitch>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.FrameworksAndDrivers.dll", "ST.Animations.FrameworksAndDrivers", "SubImageSwitch");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SubImageSwitch>.NativeClassPtr);
			// The handle for _gameObject, which the property uses to compute the field's offset.
			SubImageSwitch.NativeFieldInfoPtr__gameObject = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SubImageSwitch>.NativeClassPtr, "_gameObject");
			// Token lookups for the constructor, SwitchOn and SwitchOff, resolved once per type.
			SubImageSwitch.NativeMethodInfoPtr__ctor_Public_Void_GameObject_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SubImageSwitch>.NativeClassPtr, 100663427);
			SubImageSwitch.NativeMethodInfoPtr_SwitchOn_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SubImageSwitch>.NativeClassPtr, 100663428);
			SubImageSwitch.NativeMethodInfoPtr_SwitchOff_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SubImageSwitch>.NativeClassPtr, 100663429);
		}

		// Constructor
		public SubImageSwitch(IntPtr pointer) : base(pointer) { }

		// Properties
		public unsafe GameObject _gameObject {
			get {
				var offset = IL2CPP.il2cpp_field_get_offset(SubImageSwitch.NativeFieldInfoPtr__gameObject);
				var fieldPtr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) offset);
				var valuePtr = *(IntPtr*) fieldPtr;
				// A zero pointer maps to null; any other value is wrapped in a fresh GameObject on
				// each read.
				return valuePtr != IntPtr.Zero ? new GameObject(valuePtr) : null;
			}
			set {
				var offset = IL2CPP.il2cpp_field_get_offset(SubImageSwitch.NativeFieldInfoPtr__gameObject);
				var objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The GameObject pointer is written through the GC write barrier, as in the
				// SpriteAnimationVisible setter.
				IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr) ((byte*) objectPtr + (int) offset), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}
	}
}

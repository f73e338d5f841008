// Stand-in for UnityEngine: plain objects on the stand-in IL2CPP runtime, with no rendering, frame
// clock or audio. State lives beside the native object, so every wrapper of it sees the same values.
// The engine's messages (Awake, OnDestroy, Reset, ...) are called by whoever plays the engine.
using System;
using System.Linq;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace UnityEngine
{
    public class Object : Il2CppSystem.Object
    {
        private sealed class Naming
        {
            public string Name = "";
        }

        public Object(IntPtr pointer) : base(pointer)
        {
        }

        public Object()
        {
        }

        public string name
        {
            get => NativeState.Of<Naming>(Pointer).Name;
            set => NativeState.Of<Naming>(Pointer).Name = value;
        }
    }

    public class ScriptableObject : Object
    {
        public ScriptableObject(IntPtr pointer) : base(pointer)
        {
        }

        public ScriptableObject()
        {
        }
    }

    public class GameObject : Object
    {
        private sealed class State
        {
            public readonly System.Collections.Generic.List<Component> Components = new();
        }

        public GameObject(IntPtr pointer) : base(pointer)
        {
        }

        public GameObject()
        {
            AddComponent<Transform>();
        }

        private State Data => NativeState.Of<State>(Pointer);

        public Transform transform => GetComponent<Transform>();

        /// <summary>Makes the component: through its pointer constructor where it has one (proxies and
        /// injected types), else through new.</summary>
        public T AddComponent<T>() where T : Component
        {
            // Unlike Unity, which runs Awake and OnEnable inside AddComponent when the GameObject
            // is active, this stub calls no message on the new component.
            var component = typeof(T).GetConstructor([typeof(IntPtr)]) is { } wrap
                ? (T) wrap.Invoke([IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<T>.NativeClassPtr)])
                : Activator.CreateInstance<T>();
            NativeState.Of<Component.Attachment>(component.Pointer).GameObject = this;
            Data.Components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : class => Data.Components.OfType<T>().FirstOrDefault();

        public T GetComponentInChildren<T>() where T : class =>
            GetComponent<T>() ?? transform.Children.Select(child => child.gameObject.GetComponentInChildren<T>()).FirstOrDefault(c => c != null);
    }

    public class Component : Object
    {
        internal sealed class Attachment
        {
            public GameObject GameObject;
        }

        public Component(IntPtr pointer) : base(pointer)
        {
        }

        public Component()
        {
        }

        public GameObject gameObject => NativeState.Of<Attachment>(Pointer).GameObject;

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();

        public T GetComponentInChildren<T>() where T : class => gameObject.GetComponentInChildren<T>();
    }

    public class Transform : Component
    {
        private sealed class State
        {
            public Transform Parent;
            public readonly System.Collections.Generic.List<Transform> Children = new();
        }

        public Transform(IntPtr pointer) : base(pointer)
        {
        }

        public Transform()
        {
        }

        private State Data => NativeState.Of<State>(Pointer);

        internal System.Collections.Generic.IEnumerable<Transform> Children => Data.Children;

        public void SetParent(Transform parent)
        {
            Data.Parent?.Data.Children.Remove(this);
            Data.Parent = parent;
            parent?.Data.Children.Add(this);
        }
    }

    public class Behaviour : Component
    {
        public Behaviour(IntPtr pointer) : base(pointer)
        {
        }

        public Behaviour()
        {
        }
    }

    public class MonoBehaviour : Behaviour
    {
        public MonoBehaviour(IntPtr pointer) : base(pointer)
        {
        }

        public MonoBehaviour()
        {
        }
    }

    public class Renderer : Component
    {
        public Renderer(IntPtr pointer) : base(pointer)
        {
        }

        public Renderer()
        {
        }
    }

    public class SpriteRenderer : Renderer
    {
        public SpriteRenderer(IntPtr pointer) : base(pointer)
        {
        }

        public SpriteRenderer()
        {
        }
    }

    public class MeshRenderer : Renderer
    {
        public MeshRenderer(IntPtr pointer) : base(pointer)
        {
        }

        public MeshRenderer()
        {
        }
    }

    public class ParticleSystem : Component
    {
        public ParticleSystem(IntPtr pointer) : base(pointer)
        {
        }

        public ParticleSystem()
        {
        }
    }

    public class AnimationClip : Object
    {
        private sealed class State
        {
            public float Length;
            public float FrameRate = 60f;
            public bool IsLooping;
        }

        public AnimationClip(IntPtr pointer) : base(pointer)
        {
        }

        public AnimationClip()
        {
        }

        private State Data => NativeState.Of<State>(Pointer);

        /// <summary>Seconds. Settable here, where the host makes its clips.</summary>
        public float length
        {
            get => Data.Length;
            set => Data.Length = value;
        }

        public float frameRate
        {
            get => Data.FrameRate;
            set => Data.FrameRate = value;
        }

        public bool isLooping
        {
            get => Data.IsLooping;
            set => Data.IsLooping = value;
        }
    }

    public class AnimationCurve : Il2CppSystem.Object
    {
        public AnimationCurve(IntPtr pointer) : base(pointer)
        {
        }

        public AnimationCurve()
        {
        }
    }

    public class RuntimeAnimatorController : Object
    {
        private sealed class State
        {
            public Il2CppReferenceArray<AnimationClip> Clips;
        }

        public RuntimeAnimatorController(IntPtr pointer) : base(pointer)
        {
        }

        public RuntimeAnimatorController()
        {
        }

        /// <summary>The controller's clips. Settable here, where the host makes its controller.</summary>
        public Il2CppReferenceArray<AnimationClip> animationClips
        {
            get => NativeState.Of<State>(Pointer).Clips ?? new Il2CppReferenceArray<AnimationClip>(0L);
            set => NativeState.Of<State>(Pointer).Clips = value;
        }
    }

    public class Animator : Behaviour
    {
        private sealed class State
        {
            public RuntimeAnimatorController Controller;
            public Playables.PlayableGraph Graph;
        }

        public Animator(IntPtr pointer) : base(pointer)
        {
        }

        public Animator()
        {
        }

        public RuntimeAnimatorController runtimeAnimatorController
        {
            get => NativeState.Of<State>(Pointer).Controller;
            set => NativeState.Of<State>(Pointer).Controller = value;
        }

        /// <summary>The graph whose output drives this animator (the stand-in's controller makes none).</summary>
        public Playables.PlayableGraph playableGraph
        {
            get => NativeState.Of<State>(Pointer).Graph;
            internal set => NativeState.Of<State>(Pointer).Graph = value;
        }
    }

    public struct Vector2(float x, float y)
    {
        public float x = x;
        public float y = y;

        public override string ToString() => $"({x:F2}, {y:F2})";
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class AddComponentMenu(string menuName) : Attribute
    {
        public string componentMenu { get; } = menuName;
    }
}

/*
 * Plays one animation clip at a time through a playable graph whose mixer has one input per clip
 * in the Animator's controller. After SetClip, the chosen input carries full weight and the others
 * carry none. Awake collects the sprite renderer and Animator, maps each clip to a mixer index,
 * then builds and starts the graph. SetClip switches which input plays, and the time queries and
 * SetTime act only on that input. Direction data arrives separately through InjectDirection, and
 * OnDestroy releases the graph.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using ST.Animation.Domain;
using ST.Cameras.Domain;
using ST.Geometry.Domain;
using UnityEngine;
using UnityEngine.Animations;
using UnityEngine.Playables;
using Zenject;

namespace ST.Animations.FrameworksAndDrivers
{
	public class SimpleAnimationPlayer : MonoBehaviour
	{
		/// <summary>
		/// Registers the managed type with the Il2Cpp runtime once, before any instance exists, so
		/// it can be used as a component.
		/// </summary>
		static SimpleAnimationPlayer()
		{
			ClassInjector.RegisterTypeInIl2Cpp<SimpleAnimationPlayer>();
		}

		public SimpleAnimationPlayer(IntPtr pointer) : base(pointer) { }
		UnityEngine.SpriteRenderer spriteRenderer;
		public SpriteRenderer SpriteRenderer => spriteRenderer;

		public UnityEngine.Vector2 startDirection;
		IRenderedDirection _renderedDirection;
		public IRenderedDirection RenderedDirection { get => _renderedDirection; private set => _renderedDirection = value; }
		IWorldDirection _worldDirection;
		public IWorldDirection WorldDirection { get => _worldDirection; private set => _worldDirection = value; }

		public bool useExternalDirection;

		DirectionController _directionController;
		public DirectionController DirectionController => _directionController;

		UnityEngine.Animations.AnimationPlayableOutput _animationPlayableOutput;

		UnityEngine.Playables.PlayableGraph _graph;
		AnimationMixerPlayable _mix;
		Animator _animator;

		Il2CppSystem.Collections.Generic.Dictionary<UnityEngine.AnimationClip, int> _originalKeyPair;
		public Animator Animator => _animator;

		IFlippable _flippable;
		public IFlippable Flippable => _flippable;
		public Il2CppSystem.Collections.Generic.List<UnityEngine.AnimationClip> startAnimationClips;
		int _playingAnimationNumber;
		UnityEngine.AnimationClip _playingAnimationClip;


		/// <summary>
		/// The direction getters read these fields, so they throw a null reference error until this
		/// has run. The controller starts from the world direction's normalized XZ value.
		/// </summary>
		public void InjectDirection(IRenderedDirection renderedDirection, IWorldDirection worldDirection, ICameraRotation rotator)
		{
			RenderedDirection = renderedDirection;
			WorldDirection = worldDirection;
			_directionController = new DirectionController(worldDirection.NormalizedXZ) { _rotator = rotator };
		}
		/// <summary>
		/// Order matters: the clip map needs the Animator, and SetUp needs both the clip list and
		/// the map.
		/// </summary>
		public void Awake()
		{
			spriteRenderer = GetComponentInChildren<SpriteRenderer>();
			_flippable = new Flippable(spriteRenderer);
			_animator = GetComponent<Animator>();
			SetStartAnimationClips();
			SetUp();
		}

		public void SetStartAnimationClips()
		{
			// Made afresh with the map, so a clip's position in the list is its mixer input.
			startAnimationClips = new Il2CppSystem.Collections.Generic.List<UnityEngine.AnimationClip>();
			_originalKeyPair = new Il2CppSystem.Collections.Generic.Dictionary<UnityEngine.AnimationClip, int>();

			var clips = _animator.runtimeAnimatorController.animationClips;

			for (int i = 0; i < clips.Length; i++)
			{
				startAnimationClips.Add(clips[i]);
				// Maps each clip to its index in the controller's list; a clip that the controller
				// lists twice, once per state that uses it, maps to its last index.
				_originalKeyPair[clips[i]] = i;
			}


		}
		public void SetUp()
		{
			_graph = PlayableGraph.Create("AnimationMixer");
			// Unscaled time keeps the animation advancing while Time.timeScale is zero.
			_graph.SetTimeUpdateMode(DirectorUpdateMode.UnscaledGameTime);

			// Duplicate clips still get their own inputs, so the count matches the controller's
			// list length.
			_mix = AnimationMixerPlayable.Create(_graph, startAnimationClips.Count, true);

			_animationPlayableOutput = AnimationPlayableOutput.Create(_graph, "Animation", _animator);
			PlayableOutputExtensions.SetSourcePlayable(_animationPlayableOutput, _mix);
			_animationPlayableOutput.SetTarget(_animator);
			// Throws if the controller has no clips. Otherwise the first listed clip plays at
			// once.
			SetClip(startAnimationClips[0]);

			StartGraph();
		}

		/// <summary>
		/// Makes the clip the playing one: its mixer input gets the clip's playable on first use and
		/// takes the whole weight, and starts again from time zero. Throws for a clip that was not
		/// among the controller's at Awake.
		/// </summary>
		public virtual void SetClip(UnityEngine.AnimationClip animationClip)
		{
			int index = _originalKeyPair[animationClip];
			// Each input gets its clip playable only the first time it is chosen. With clips
			// [Idle, Walk, Idle], Idle maps to input 2, so input 0 never gets one.
			if (!_mix.GetInput(index).IsValid())
			{
				_graph.Connect(AnimationClipPlayable.Create(_graph, animationClip), 0, _mix, index);
			}
			for (int i = 0; i < _mix.GetInputCount(); i++)
			{
				_mix.SetInputWeight(i, i == index ? 1f : 0f);
			}
			// Resets to zero even when the clip is already the one playing.
			_mix.GetInput(index).SetTime(0);
			_playingAnimationNumber = index;
			_playingAnimationClip = animationClip;
		}

		public void StartGraph()
		{
			_graph.Play();
		}


		public void OnDestroy()
		{
			if (_graph.IsValid())
			{
				_graph.Destroy();
			}
		}


		public UnityEngine.Vector2 GetRenderedDirection()
		{
			return _renderedDirection.Direction;
		}

		public UnityEngine.Vector2 GetWorldDirection()
		{
			return _worldDirection.NormalizedXZ;
		}

		public virtual void GetAnimationClips(Il2CppSystem.Collections.Generic.List<UnityEngine.AnimationClip> results)
		{
			foreach (var clip in _animator.runtimeAnimatorController.animationClips)
			{
				results.Add(clip);
			}
		}

		/// <summary>
		/// Time is not wrapped for looping clips. For example, 1.5 seconds into a 1-second clip
		/// gives 1.5.
		/// </summary>
		public virtual double GetNormalizedTime()
		{
			// Each guard returns zero instead of failing when the current input has no playable.
			if (_playingAnimationNumber >= _mix.GetInputCount()) return 0;

			Playable playable = _mix.GetInput(_playingAnimationNumber);

			if (!playable.IsValid()) return 0;

			if (_playingAnimationClip == null) return 0;

			return playable.GetTime() / _playingAnimationClip.length;
		}

		public virtual double GetTime()
		{
			if (_playingAnimationNumber >= _mix.GetInputCount()) return 0;

			Playable playable = _mix.GetInput(_playingAnimationNumber);

			if (!playable.IsValid()) return 0;

			return playable.GetTime();
		}

		public virtual float GetCurrentClipLength()
		{
			if (_playingAnimationClip == null) return 0;
			return _playingAnimationClip.length;
		}

		public virtual bool IsCurrentClipLooping()
		{
			if (_playingAnimationClip == null) return false;

			return _playingAnimationClip.isLooping;
		}

		/// <summary>
		/// Moves only the current input's local time. Other inputs keep their own times.
		/// </summary>
		public virtual void SetTime(double time)
		{
			if (_playingAnimationNumber >= _mix.GetInputCount()) return;

			Playable playable = _mix.GetInput(_playingAnimationNumber);

			if (!playable.IsValid()) return;

			playable.SetTime(time);
		}

		public virtual bool IsPlaying(UnityEngine.AnimationClip animationClip)
		{
			if (_playingAnimationClip == null) return false;

			// Compares native pointers, so two managed wrappers of the same native clip count as
			// equal.
			return _playingAnimationClip.Pointer == animationClip.Pointer;
		}

		/// <summary>
		/// Reports true when no clip was ever set, but false when the current input has no
		/// playable. Otherwise it returns the playable's done flag.
		/// </summary>
		public virtual bool IsFinished()
		{
			if (_playingAnimationClip == null) return true;

			if (_playingAnimationNumber >= _mix.GetInputCount()) return false;

			Playable playable = _mix.GetInput(_playingAnimationNumber);

			if (!playable.IsValid()) return false;

			return playable.IsDone();
		}


	}
}

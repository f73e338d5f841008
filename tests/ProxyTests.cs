/*
 * Tests the interop proxies by registering native bodies for their methods, keyed by token, then
 * calling the managed wrappers and checking what reaches native memory and what comes back. Bodies
 * come from NativeHost's Define and Override or from ProxyHost's Keeps, Answers and Marks, and
 * each must be registered before the proxy call that reaches it. Bodies and assertions read and
 * write the same object fields through Get and Set with a class pointer, so a value a constructor
 * body stores can be read back through the proxy's property. Local helpers such as Slot, Faced and
 * Paced work out which element a body answers from those fields. The last test checks that an
 * exception thrown inside a body surfaces as an Il2CppException.
 */
using System;
using System.Collections.Generic;
using Arbor;
using CriWare;
using CriwareExtensions;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using MELRERO.Animations.FrameworksAndDrivers;
using Spine.Unity;
using ST.Animation.Domain;
using ST.Animations.ApplicationBusinessRules;
using ST.Animations.Domain;
using ST.Animations.FrameworksAndDrivers;
using ST.Animations.FrameworksAndDrivers.AnimationClipAssets;
using ST.Animations.FrameworksAndDrivers.AnimationClips;
using ST.Animations.FrameworksAndDrivers.ArborExtension;
using ST.Animations.FrameworksAndDrivers.DirectionChange;
using ST.Animations.FrameworksAndDrivers.FullAnimeTimeline;
using ST.Animations.FrameworksAndDrivers.SpineClipAssets;
using ST.Cameras.Domain;
using ST.Geometry.Domain;
using ST.Sounds.Domain;
using UnityEngine;
using UnityEngine.Animations;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using Xunit;
using static Il2CppInterop.Runtime.NativeHost;
using static ST.Animations.Tests.ProxyHost;
using FaceRenderedDirection = ST.Animations.FrameworksAndDrivers.AnimationClipAssets.FaceAnimationClipAsset.FaceRenderedDirection;
using NextAnimationTransition = MELRERO.Animations.FrameworksAndDrivers.SerializableAnimationTransitionData.NextAnimationTransition;

namespace ST.Animations.Tests;

/// <summary>
/// The interop proxies on the stand-in runtime: each test plays the host for one group of proxies
/// and defines only the native bodies that it needs (tokens from each proxy's static constructor).
/// </summary>
public class ProxyTests
{
    /// <summary>
    /// Picks an array index from the rendered direction held in the named field, asking for it
    /// through IRenderedDirection.get_Direction: a negative y gives 0 and anything else, including
    /// y == 0, gives 1. Facing (0, -2) gives slot 0, and facing (-1, 0) gives slot 1.
    /// </summary>
    private static int Slot<T>(NativeCall call, string field) => DirectionIn<T>(call, field).y < 0 ? 0 : 1;

    /// <summary>
    /// Covers the 2D, mirror, cross, face and walk-and-dash clip proxies: arguments must land in
    /// native fields, and results must come back as the managed wrappers the test created.
    /// </summary>
    [Fact]
    public void ClipSelectorsPassTheirArgumentsAndAnswerFromTheNativeSide()
    {
        // Two distinct clips, so every assertion can tell which slot or repository a body chose by
        // object identity.
        AnimationClip walk = new(), run = new();
        // Only the signs matter below: down has y < 0 (slot 0), and left has x < 0 (mirrored) and
        // y == 0 (slot 1).
        IRenderedDirection down = Host.Facing(0f, -2f), left = Host.Facing(-1f, 0f);
        // Index 0 pairs walk with a true flip, and index 1 pairs run with a false flip.
        var clips = new Il2CppReferenceArray<AnimationClip>([walk, run]);
        var flips = new Il2CppStructArray<bool>([true, false]);
        // Repository 0 shows walk unflipped and repository 1 shows run flipped, so a face or pace
        // choice can be read off from the pair (clip, flip).
        var repositories = new Il2CppReferenceArray<IAnimationClipRepository>([Repository(walk, false), Repository(run, true)]);

        // The 2D clip keeps (direction, clip); its flip shows that Initialize ran.
        Keeps<AnimationClip2D>(100663508, "_renderedDirection", "_animationClip");
        // Initialize's body sets the host field "initialized", and GetFlip answers that same
        // field, so a true flip proves that Initialize reached its own body.
        Marks<AnimationClip2D>(100663509, "initialized");
        Answers<AnimationClip2D>(100663510, "_animationClip");
        Answers<AnimationClip2D, bool>(100663511, "initialized");
        var clip2D = new AnimationClip2D(down, walk);
        clip2D.Initialize();
        // Each value is read through the proxy's getters from the native fields that the
        // constructor body wrote, so these reads cover both the field accessors and the method
        // bodies.
        Assert.Equal((down, walk, walk, true), (clip2D._renderedDirection, clip2D._animationClip, clip2D.GetAnimation(), clip2D.GetFlip()));

        // The mirror flips while its direction faces left.
        Keeps<MirrorAnimationClip2D>(100663512, "_renderedDirection", "_animationClip");
        Marks<MirrorAnimationClip2D>(100663513, "initialized");
        Answers<MirrorAnimationClip2D>(100663514, "_animationClip");
        // GetFlip asks the direction natively; left is (-1, 0), and x < 0 makes the flip true.
        Define<MirrorAnimationClip2D>(100663515, call => Box(DirectionIn<MirrorAnimationClip2D>(call, "_renderedDirection").x < 0));
        var mirror = new MirrorAnimationClip2D(left, run);
        mirror.Initialize();
        // Marked reads the host field directly, without a proxy getter, to confirm that Initialize
        // ran on this instance.
        Assert.Equal((left, run, true, true), (mirror._renderedDirection, mirror.GetAnimation(), mirror.GetFlip(), Marked<MirrorAnimationClip2D>(mirror, "initialized")));

        // The cross clip picks slot 0 facing down, else slot 1, from its native arrays.
        Keeps<CrossAnimationClip>(100663516, "_clips", "_flips", "_direction");
        // The body wraps the raw _clips pointer as an array and indexes it by Slot. Facing down
        // gives slot 0, which is walk.
        Define<CrossAnimationClip>(100663518, call =>
            new Il2CppReferenceArray<AnimationClip>(Field<CrossAnimationClip>(call.This, "_clips"))[Slot<CrossAnimationClip>(call, "_direction")].Pointer);
        // The same slot picks from _flips; slot 0 holds true.
        Define<CrossAnimationClip>(100663519, call =>
            Box(new Il2CppStructArray<bool>(Field<CrossAnimationClip>(call.This, "_flips"))[Slot<CrossAnimationClip>(call, "_direction")]));
        var cross = new CrossAnimationClip(clips, flips, down);
        // Slot 1 of each kept array (run, false) shows that the constructor stored both arrays and
        // not just the slot it used.
        Assert.Equal((walk, true, run, false), (cross.GetAnimation(), cross.GetFlip(), cross._clips[1], cross._flips[1]));

        // The face clip asks the repository of its face direction's slot.
        Keeps<FaceAnimationClip>(100663520, "_animationClipRepositories", "_faceDirection", "_flips");
        // Faced resolves the repository for the face direction's slot. Left has y == 0, so it
        // picks slot 1: Repository(run, true), answering run, flipped.
        IAnimationClipRepository Faced(NativeCall call) => new Il2CppReferenceArray<IAnimationClipRepository>(
            Field<FaceAnimationClip>(call.This, "_animationClipRepositories"))[Slot<FaceAnimationClip>(call, "_faceDirection")];
        // The answer is the repository's own answer, reached through its overridden interface
        // methods, and not a field of the face clip.
        Define<FaceAnimationClip>(100663522, call => Faced(call).GetAnimation().Pointer);
        Define<FaceAnimationClip>(100663523, call => Box(Faced(call).GetFlip()));
        // Passing flips only checks that the constructor keeps the array; the flip answered comes
        // from the repository.
        var face = new FaceAnimationClip(repositories, left, flips);
        Assert.Equal((run, true, left, false), (face.GetAnimation(), face.GetFlip(), face._faceDirection, face._flips[1]));

        // Walk and dash runs at or above its threshold (2 is below); it has no constructor of its own to call.
        IAnimationClipRepository Paced(NativeCall call)
        {
            // Paced compares the length of the world direction with _runThreshold: at or above the
            // threshold it picks _runAnimation, otherwise _walkAnimation.
            var vector = DirectionIn<WalkAndDashAnimationClip>(call, "_worldDirection");
            var threshold = Get<float>(call.This, ClassOf<WalkAndDashAnimationClip>(), "_runThreshold");
            // The length is computed in double precision, and the float threshold is widened to
            // match. Down is (0, -2), whose length 2 is below 2.5, so the walk repository is
            // chosen.
            var pace = Math.Sqrt(vector.x * vector.x + vector.y * vector.y) >= threshold ? "_runAnimation" : "_walkAnimation";
            return new IAnimationClipRepository(Field<WalkAndDashAnimationClip>(call.This, pace));
        }
        // Both answers go through Paced, so the clip and the flip always come from the same
        // repository.
        Define<WalkAndDashAnimationClip>(100663548, call => Paced(call).GetAnimation().Pointer);
        Define<WalkAndDashAnimationClip>(100663549, call => Box(Paced(call).GetFlip()));
        // Wrap allocates the object without a native constructor, so the fields are filled through
        // the proxy setters that follow.
        var walkAndDash = Wrap<WalkAndDashAnimationClip>();
        (walkAndDash._worldDirection, walkAndDash._walkAnimation, walkAndDash._runAnimation, walkAndDash._runThreshold) = (down, repositories[0], repositories[1], 2.5f);
        // Pace 2 below 2.5 selects repositories[0], which shows walk with flip false.
        Assert.Equal((walk, false), (walkAndDash.GetAnimation(), walkAndDash.GetFlip()));
    }

    /// <summary>
    /// Asset proxies must reach their own bodies through base-class slots and build repositories,
    /// directions and sounds natively.
    /// </summary>
    [Fact]
    public void AssetsMakeTheirClipsAndSoundsOnTheNativeSide()
    {
        // FaceAnimationClipAsset answers with a repository for the given container; the walk asset
        // asks its move asset, which reaches the face asset's own method through AnimationClipAsset.
        var clip = new AnimationClip();
        // The container is only an identity: the body compares its pointer and never reads it.
        var container = Wrap<IAnimationContainer>();
        // The body answers a repository only for that exact container pointer and a null pointer
        // for any other, taking the repository's flip from LeftDownIsFlip.
        Define<FaceAnimationClipAsset>(100663555, call => call.Arg(0) == container.Pointer
            ? Repository(clip, Get<bool>(call.This, ClassOf<FaceAnimationClipAsset>(), "LeftDownIsFlip")).Pointer
            : IntPtr.Zero);
        // This points the AnimationClipAsset slot in the face asset's class at the face asset's
        // own body, so a call made through a base wrapper dispatches to it.
        Override(ClassOf<FaceAnimationClipAsset>(), Method(ClassOf<AnimationClipAsset>(), "CreateAnimationClipRepository"), Method<FaceAnimationClipAsset>(100663555));
        // The face asset's body sets RightUpIsFlip, and the final assertion expects true, so
        // creating the asset reached this body.
        Marks<FaceAnimationClipAsset>(100663556, "RightUpIsFlip");
        Marks<WalkAnimationClipAsset>(100663574, "made");
        // The walk asset wraps its _move field as a plain AnimationClipAsset and calls the base
        // method with the same container, relying on the override for dispatch.
        Define<WalkAnimationClipAsset>(100663573, call =>
            new AnimationClipAsset(Field<WalkAnimationClipAsset>(call.This, "_move")).CreateAnimationClipRepository(new IAnimationContainer(call.Arg(0))).Pointer);
        // LeftDownIsFlip = true becomes the flip of the repository the face body builds.
        var faceAsset = new FaceAnimationClipAsset { LeftDownIsFlip = true };
        var walkAsset = new WalkAnimationClipAsset { _move = faceAsset };
        var repository = walkAsset.CreateAnimationClipRepository(container);
        // The chain runs: walk asset body, base call on _move, overridden slot, face body,
        // Repository(clip, true).
        Assert.Equal((clip, true, true), (repository.GetAnimation(), repository.GetFlip(), faceAsset.RightUpIsFlip));

        // FaceRenderedDirection mirrors its face direction by its flip, also asked as an IRenderedDirection.
        Define<FaceRenderedDirection>(100663558, call =>
        {
            // The face direction is asked natively, and its x is multiplied by _flip. (1, 0.5)
            // with _flip -1 gives (-1, 0.5).
            var vector = DirectionIn<FaceRenderedDirection>(call, "_faceDirection");
            return Box(new Vector2(vector.x * Get<float>(call.This, ClassOf<FaceRenderedDirection>(), "_flip"), vector.y));
        });
        // Overriding the interface getter's slot makes an IRenderedDirection wrapper answer the
        // same vector as the class's own Direction, which the assertion compares.
        Override(ClassOf<FaceRenderedDirection>(), GetDirection, Method<FaceRenderedDirection>(100663558));
        var faceDirection = Wrap<FaceRenderedDirection>();
        (faceDirection._faceDirection, faceDirection._flip) = (Host.Facing(1f, 0.5f), -1f);
        Assert.Equal((new Vector2(-1f, 0.5f), new Vector2(-1f, 0.5f)), (faceDirection.Direction, new IRenderedDirection(faceDirection.Pointer).Direction));

        // SerializedAnimationSound: made with a default time, it makes its normalized sound.
        var soundClass = ClassOf<SerializedAnimationSound>();
        // The serialized sound's default time and the normalized sound's fields are written with
        // these class pointers.
        var normalizedClass = ClassOf<NormalizedAnimationSound>();
        // The body sets the default _normalizedTime to 0.5. The object initializer that follows
        // sets only _soundData afterwards, so 0.5 survives.
        Define<SerializedAnimationSound>(100663569, call =>
        {
            Set(call.This, soundClass, "_normalizedTime", 0.5f);
            return IntPtr.Zero;
        });
        // The body allocates a NormalizedAnimationSound without running a constructor and copies
        // the time and the sound-data pointer into it, so SoundData is the same object.
        Define<SerializedAnimationSound>(100663571, call =>
        {
            var normalized = IL2CPP.il2cpp_object_new(normalizedClass);
            Set(normalized, normalizedClass, "NormalizedTime", Get<float>(call.This, soundClass, "_normalizedTime"));
            Set(normalized, normalizedClass, "SoundData", Field<SerializedAnimationSound>(call.This, "_soundData"));
            return normalized;
        });
        var soundData = Wrap<SerializedSoundData>();
        // _soundData is assigned after the body ran, which is why the created sound sees it.
        var serialized = new SerializedAnimationSound { _soundData = soundData };
        var normalizedSound = serialized.CreateNormalizedAnimationSound();
        Assert.Equal((0.5f, soundData), (normalizedSound.NormalizedTime, normalizedSound.SoundData));

        // FullSpineClipAsset, held as a SpineClipAsset (as AnimationData takes it), reaches its own
        // CreateClip, GetSounds (one sound a serialized sound of its list) and ClipLength.
        var fullClass = ClassOf<FullSpineClipAsset>();
        // The repository is compared by identity only.
        var spineRepository = Wrap<ISpineClipRepository>();
        // Own defines the full asset's body and points the base SpineClipAsset method's slot at
        // it, so calls through a SpineClipAsset wrapper reach the full asset.
        void Own(int baseToken, int ownToken, NativeBody body)
        {
            Define<FullSpineClipAsset>(ownToken, body);
            Override(fullClass, Method<SpineClipAsset>(baseToken), Method<FullSpineClipAsset>(ownToken));
        }
        // CreateClip answers the repository only when its argument is a null pointer.
        Own(100663454, 100663442, call => call.Arg(0) == IntPtr.Zero ? spineRepository.Pointer : IntPtr.Zero);
        Own(100663455, 100663443, call =>
        {
            // The body wraps the native _animationSounds list and builds an AnimationSound array
            // of the same length.
            var list = new Il2CppSystem.Collections.Generic.List<SerializedAnimationSound>(Field<FullSpineClipAsset>(call.This, "_animationSounds"));
            var sounds = new Il2CppReferenceArray<AnimationSound>((long) list.Count);
            for (var i = 0; i < list.Count; i++)
            {
                // Each AnimationSound is allocated without a constructor and records its
                // serialized sound in the host field "source", so the test can trace it back.
                sounds[i] = new AnimationSound(IL2CPP.il2cpp_object_new(ClassOf<AnimationSound>()));
                Set(sounds[i].Pointer, ClassOf<AnimationSound>(), "source", list[i].Pointer);
            }
            return sounds.Pointer;
        });
        // ClipLength always answers 2.5, whatever the fields hold.
        Own(100663456, 100663444, _ => Box(2.5f));
        // This body does nothing and answers a null pointer.
        Define<FullSpineClipAsset>(100663446, _ => IntPtr.Zero);
        // When _useSaltire is false, ChangeUse turns on _useCross and _useLoop. The last assertion
        // expects both to be true, so the flag reads false on this object.
        Define<FullSpineClipAsset>(100663441, call =>
        {
            // If _useSaltire were true, neither flag would be set and the final tuple would fail.
            if (!Get<bool>(call.This, fullClass, "_useSaltire"))
            {
                Set(call.This, fullClass, "_useCross", true);
                Set(call.This, fullClass, "_useLoop", true);
            }
            return IntPtr.Zero;
        });
        // The list must exist before Add, because GetSounds reads its count.
        var full = new FullSpineClipAsset { _animationSounds = new Il2CppSystem.Collections.Generic.List<SerializedAnimationSound>() };
        full._animationSounds.Add(serialized);
        full.ChangeUse();
        // A second wrapper over the same pointer, so every call dispatches through the overridden
        // base slots.
        var asSpineClipAsset = new SpineClipAsset(full.Pointer);
        var animationData = new AnimationData(asSpineClipAsset);
        // SpineData reaches CreateClip through the override, so its repository is the exact object
        // answered above.
        Assert.Equal(spineRepository, animationData.SpineData.ToAnimationSpineRepository());
        // A single sound for a single-element list, and its source points back at serialized.
        Assert.Equal(serialized.Pointer, Field<AnimationSound>(Assert.Single(animationData.Sounds).Pointer, "source"));
        Assert.Equal((2.5f, true, true), (asSpineClipAsset.ClipLength, full._useCross, full._useLoop));

        // The Spine clips answer their first clip data, or null while they have none, and their length.
        void FirstClip<T>(int getClipData)
        {
            // The body reads the _clips pointer: a null pointer answers null, and otherwise it
            // answers element 0.
            Define<T>(getClipData, call => Field<T>(call.This, "_clips") is var clips && clips == IntPtr.Zero
                ? IntPtr.Zero
                : new Il2CppReferenceArray<SpineClipData>(clips)[0].Pointer);
            // For each of the three classes, the length getter's token is the one after the
            // clip-data getter's token.
            Answers<T, float>(getClipData + 1, "_length");
        }
        // One helper defines the same two bodies for each Spine clip class, each using its own
        // class pointer for field access.
        FirstClip<CrossSpineClip>(100663439);
        FirstClip<OctasSpineClip>(100663449);
        FirstClip<SaltireSpineClip>(100663452);
        var clipData = Wrap<SpineClipData>();
        var spineClips = new Il2CppReferenceArray<SpineClipData>([clipData]);
        var (cross, octas, saltire) = (Wrap<CrossSpineClip>(), Wrap<OctasSpineClip>(), Wrap<SaltireSpineClip>());
        // Freshly wrapped objects have no _clips yet, so all three answer null.
        Assert.All([cross.GetClipData(), octas.GetClipData(), saltire.GetClipData()], Assert.Null);
        (cross._clips, cross._length, octas._clips, octas._length, saltire._clips, saltire._length) = (spineClips, 1f, spineClips, 2f, spineClips, 3f);
        Assert.Equal((clipData, 1f, clipData, 2f, clipData, 3f),
            (cross.GetClipData(), cross.GetLength(), octas.GetClipData(), octas.GetLength(), saltire.GetClipData(), saltire.GetLength()));
    }

    /// <summary>
    /// Playback and visibility proxies must reach their constructors and the methods that change
    /// state.
    /// </summary>
    [Fact]
    public void PlaybackAndVisibilityReachTheirNativeBodies()
    {
        var gameObject = new GameObject();
        var spriteRenderer = gameObject.AddComponent<SpriteRenderer>();

        // SpineClipInteractor: finished once its previous animation is named "end".
        Keeps<SpineClipInteractor>(100663418, "_skeletonAnimation");
        Keeps<SpineClipInteractor>(100663417, "_spineClipRepository");
        // IsFinished converts the native name string to a managed one and compares it with "end".
        Define<SpineClipInteractor>(100663420, call => Box(Text<SpineClipInteractor>(call.This, "_preAnimationName") == "end"));
        var skeleton = gameObject.AddComponent<SkeletonAnimation>();
        var spineRepository = Wrap<ISpineClipRepository>();
        var interactor = new SpineClipInteractor(skeleton);
        interactor.SetSpineClip(spineRepository);
        // The setter stores a native string, and Text reads it back through the same field.
        interactor._preAnimationName = "end";
        Assert.Equal((skeleton, spineRepository, "end", true),
            (interactor._skeletonAnimation, interactor._spineClipRepository, interactor._preAnimationName, interactor.IsFinished()));

        // Visibility: Enable and Disable each reach their own body.
        Keeps<SpineClipVisible>(100663421, "_meshRenderer");
        // Enable and Disable each set "shown", true or false, so the final value shows which ran
        // last.
        Marks<SpineClipVisible>(100663422, "shown");
        Marks<SpineClipVisible>(100663423, "shown", false);
        // The sprite visibility has its own three bodies, separate from the Spine one.
        Keeps<SpriteAnimationVisible>(100663424, "_spriteRenderer");
        Marks<SpriteAnimationVisible>(100663425, "shown");
        Marks<SpriteAnimationVisible>(100663426, "shown", false);
        var meshRenderer = gameObject.AddComponent<MeshRenderer>();
        var spineVisible = new SpineClipVisible(meshRenderer);
        var spriteVisible = new SpriteAnimationVisible(spriteRenderer);
        ((ISpineClipVisible) spineVisible).Enable();
        ((IAnimationVisible) spriteVisible).Enable();
        ((IAnimationVisible) spriteVisible).Disable();
        // Spine was only enabled (true); the sprite was enabled then disabled (false), showing
        // that Disable has its own body and runs in call order.
        Assert.Equal((meshRenderer, true, spriteRenderer, false), (spineVisible._meshRenderer, Marked<SpineClipVisible>(spineVisible, "shown"),
            spriteVisible._spriteRenderer, Marked<SpriteAnimationVisible>(spriteVisible, "shown")));

        // SoundClipInteractor, SubImageSwitch and Flippable keep what they are made with.
        Keeps<SoundClipInteractor>(100663412, "_soundPlayer");
        Keeps<SubImageSwitch>(100663427, "_gameObject");
        // SwitchOn and SwitchOff share the "on" field, so switching off then on must leave it
        // true.
        Marks<SubImageSwitch>(100663428, "on");
        Marks<SubImageSwitch>(100663429, "on", false);
        Keeps<Flippable>(100663363, "spriteRenderer");
        var soundPlayer = Wrap<ISoundPlayer>();
        var subImage = new SubImageSwitch(gameObject);
        subImage.SwitchOff();
        subImage.SwitchOn();
        Assert.Equal((soundPlayer, gameObject, true, spriteRenderer),
            (new SoundClipInteractor(soundPlayer)._soundPlayer, subImage._gameObject, Marked<SubImageSwitch>(subImage, "on"), new Flippable(spriteRenderer).spriteRenderer));

        // ParticlePlayer: made natively, it plays.
        Marks<ParticlePlayer>(100663379, "made");
        Marks<ParticlePlayer>(100663378, "played");
        var particlePlayer = new ParticlePlayer();
        particlePlayer.PlayParticle();
        Assert.True(Marked<ParticlePlayer>(particlePlayer, "made") && Marked<ParticlePlayer>(particlePlayer, "played"));

        // TimelineSound: initialized with its source, it names the cue it plays.
        Marks<TimelineSound>(100663437, "made");
        // Initialize keeps its source argument in CriAtomSource.
        Keeps<TimelineSound>(100663434, "CriAtomSource");
        // PlaySound builds the sound name as sheet "/" cue: "se" and "step" give "se/step", stored
        // back as a native string.
        Define<TimelineSound>(100663436, call =>
        {
            var name = Text<TimelineSound>(call.This, "_cueSheetName") + "/" + Text<TimelineSound>(call.This, "_cueName");
            Set(call.This, ClassOf<TimelineSound>(), "_soundName", IL2CPP.ManagedStringToIl2Cpp(name));
            return IntPtr.Zero;
        });
        var source = gameObject.AddComponent<CriAtomSource>();
        var timelineSound = new TimelineSound { _cueSheetName = "se", _cueName = "step" };
        timelineSound.Initialize(source);
        timelineSound.PlaySound();
        Assert.Equal((source, "se/step"), (timelineSound.CriAtomSource, timelineSound._soundName));

        // LoopAnimatableDecorator: made for two loops, it is finished after them.
        var loopClass = ClassOf<LoopAnimatableDecorator>();
        // The constructor sets MaxRoop to 2.
        Define<LoopAnimatableDecorator>(100663367, call =>
        {
            Set(call.This, loopClass, "MaxRoop", 2);
            return IntPtr.Zero;
        });
        Keeps<LoopAnimatableDecorator>(100663369, "_animationData");
        // IsFinished is true when the loop is not infinite and curRoopCount >= MaxRoop; with count
        // 2 and max 2 it is true.
        Define<LoopAnimatableDecorator>(100663371, call => Box(
            !Get<bool>(call.This, loopClass, "UseInfiniteRoop") && Get<int>(call.This, loopClass, "curRoopCount") >= Get<int>(call.This, loopClass, "MaxRoop")));
        var loop = new LoopAnimatableDecorator();
        var animation = new AnimationData();
        // Begin keeps its animation data in _animationData.
        loop.Begin(animation);
        loop.curRoopCount = 2;
        Assert.Equal((animation, 2, true), (loop._animationData, loop.MaxRoop, loop.IsFinished()));
    }

    /// <summary>
    /// Directions and vectors must reach their bodies, including value arguments that arrive as
    /// pointers.
    /// </summary>
    [Fact]
    public void DirectionsComeFromTheNativeSide()
    {
        // SimpleAnimationPlayer makes its DirectionController from the world's vector and gives it
        // the rotator; the controller's Direction is the unit vector.
        var controllerClass = ClassOf<DirectionController>();
        // The constructor's Vector2 argument arrives as a pointer to the value, and Keeps
        // dereferences it before storing it.
        Keeps<DirectionController, Vector2>(100663357, "_worldDirection");
        Answers<DirectionController, Vector2>(100663359, "_worldDirection");
        Answers<DirectionController>(100663360, "_rotator");
        // Direction divides the kept vector by its length: (3, 4) has length 5, giving (0.6, 0.8).
        Define<DirectionController>(100663361, call =>
        {
            var vector = Get<Vector2>(call.This, controllerClass, "_worldDirection");
            var length = (float) Math.Sqrt(vector.x * vector.x + vector.y * vector.y);
            return Box(new Vector2(vector.x / length, vector.y / length));
        });
        var player = new GameObject().AddComponent<SimpleAnimationPlayer>();
        var rotator = Wrap<ICameraRotation>();
        // The cast holds because Host.Facing answers a RenderedDirectionWithRotator, and its
        // _worldDirection supplies the vector.
        var facing = (RenderedDirectionWithRotator) Host.Facing(3f, 4f);
        player.InjectDirection(facing, facing._worldDirection, rotator);
        var controller = player.DirectionController;
        Assert.Equal((new Vector2(3f, 4f), new Vector2(0.6f, 0.8f), rotator), (controller.GetVector(), controller.Direction, controller.Rotator));

        // RenderedDirectionWithRotator answers the same as itself and as an IRenderedDirection.
        Assert.Equal((new Vector2(3f, 4f), new Vector2(3f, 4f)), (player.GetRenderedDirection(), new IRenderedDirection(facing.Pointer).Direction));

        // SimpleAnimationRenderedDirection keeps its player and answers its native direction.
        var simpleClass = ClassOf<SimpleAnimationRenderedDirection>();
        // The constructor keeps the player, and the direction getter answers the value field
        // "direction".
        Keeps<SimpleAnimationRenderedDirection>(100663479, "_simpleAnimationPlayer");
        Answers<SimpleAnimationRenderedDirection, Vector2>(100663480, "direction");
        var simple = new SimpleAnimationRenderedDirection(player);
        // "direction" is written directly, since no body here sets it.
        Set(simple.Pointer, simpleClass, "direction", new Vector2(-1f, 0f));
        Assert.Equal((player, new Vector2(-1f, 0f)), (simple._simpleAnimationPlayer, simple.Direction));

        // DirectionPlayableAsset: made facing up, with the host's clip caps.
        var assetClass = ClassOf<DirectionPlayableAsset>();
        // The constructor sets directionVector to up (0, 1).
        Define<DirectionPlayableAsset>(100663488, call =>
        {
            Set(call.This, assetClass, "directionVector", new Vector2(0f, 1f));
            return IntPtr.Zero;
        });
        // The clipCaps getter always answers Blending, boxed as a value.
        Define<DirectionPlayableAsset>(100663486, _ => Box(ClipCaps.Blending));
        var playableAsset = new DirectionPlayableAsset();
        Assert.Equal((new Vector2(0f, 1f), ClipCaps.Blending), (playableAsset.directionVector, playableAsset.clipCaps));

        // Only the constructor needs a body; Marked confirms that it ran.
        Marks<DirectionMixerBehaviour>(100663485, "made");
        Assert.True(Marked<DirectionMixerBehaviour>(new DirectionMixerBehaviour(), "made"));
    }

    /// <summary>
    /// Container lookups are keyed by the call's generic type argument, so one body serves every T.
    /// </summary>
    [Fact]
    public void ContainersResolveThroughBodiesThatSeeTheType()
    {
        IRenderedDirection direction = Host.Facing(1f, 0f);
        var rotation = Wrap<ICameraRotation>();
        // The host's containers hold an object a type, and an object a type and id.
        var objects = new Dictionary<(IntPtr, string), IntPtr>
        {
            // The empty id is the key for plain Resolve; "camera" is the key for ResolveId.
            [(ClassOf<IRenderedDirection>(), "")] = direction.Pointer,
            [(ClassOf<ICameraRotation>(), "camera")] = rotation.Pointer,
        };
        // Lookup keys on the class of the call's first type argument and the id; a missing key
        // gives IntPtr.Zero, which comes back as null.
        IntPtr Lookup(NativeCall call, string id) => objects.GetValueOrDefault((call.TypeArguments[0], id));

        Marks<AnimationContainer>(100663321, "made");
        Define<AnimationContainer>(100663317, call => Lookup(call, ""));
        Define<AnimationContainer>(100663318, call => Lookup(call, IL2CPP.Il2CppStringToManaged(call.Arg(0))));
        var container = new AnimationContainer();
        Assert.Equal(direction, container.Resolve<IRenderedDirection>());
        // The rotation is stored only under "camera", so Resolve without an id finds nothing.
        Assert.Null(container.Resolve<ICameraRotation>());
        Assert.Equal(rotation, container.ResolveId<ICameraRotation>("camera"));

        // The DI container is compared by identity only; lookups go through the same dictionary.
        var diContainer = Wrap<Zenject.DiContainer>();
        Keeps<DiContainerWrapper>(100663354, "_diContainer");
        Define<DiContainerWrapper>(100663355, call => Lookup(call, ""));
        Define<DiContainerWrapper>(100663356, call => Lookup(call, IL2CPP.Il2CppStringToManaged(call.Arg(0))));
        var wrapper = new DiContainerWrapper(diContainer);
        Assert.Equal((diContainer, direction, rotation), (wrapper._diContainer, wrapper.Resolve<IRenderedDirection>(), wrapper.ResolveId<ICameraRotation>("camera")));

        // ObjectWithId keeps (id, object, type); ResolveIdClosure<T> matches the id and its own T.
        Keeps<AnimationContainer.ObjectWithId>(100663322, "Id", "Object", "Type");
        // A Type object built from the class pointer, so its handle can be matched against a type
        // argument.
        var type = Il2CppSystem.Type.internal_from_handle(ClassOf<ICameraRotation>());
        var withId = new AnimationContainer.ObjectWithId("camera", rotation, type);
        Assert.Equal(("camera", (Il2CppSystem.Object) rotation, type), (withId.Id, withId.Object, withId.Type));

        // The nested generic type is found by name, and its two methods get bodies by token on
        // that definition.
        var closureDefinition = IL2CPP.GetIl2CppNestedType(ClassOf<AnimationContainer>(), "<>c__DisplayClass1_0`1");
        // The constructor body does nothing.
        Define(IL2CPP.GetIl2CppMethodByToken(closureDefinition, 100663323), _ => IntPtr.Zero);
        // IsMatch matches when the candidate's id equals the closure's id and its Type handle
        // equals the class of the closure's own T.
        Define(IL2CPP.GetIl2CppMethodByToken(closureDefinition, 100663324), call =>
        {
            var candidate = new AnimationContainer.ObjectWithId(call.Arg(0));
            // The id is read with the instance's own class, since each T is a different class.
            var id = IL2CPP.Il2CppStringToManaged(Get<IntPtr>(call.This, new Il2CppObjectBase(call.This).ObjectClass, "id"));
            return Box(candidate.Id == id && candidate.Type.TypeHandle.value == call.TypeArguments[0]);
        });
        // Same id and same T, so it matches; the next line has the same id but a different T, so
        // it does not.
        Assert.True(new AnimationContainer.ResolveIdClosure<ICameraRotation> { id = "camera" }.IsMatch(withId));
        Assert.False(new AnimationContainer.ResolveIdClosure<IRenderedDirection> { id = "camera" }.IsMatch(withId));
    }

    /// <summary>
    /// Data and timeline proxies must keep their state in native fields that bodies and tests
    /// share.
    /// </summary>
    [Fact]
    public void DataAndTimelineKeepTheirStateInNativeMemory()
    {
        var curveClass = ClassOf<MoveCurveAsset>();
        // The constructor stores a freshly allocated AnimationCurve, with no constructor run.
        Define<MoveCurveAsset>(100663372, call =>
        {
            Set(call.This, curveClass, "animationCurve", IL2CPP.il2cpp_object_new(ClassOf<AnimationCurve>()));
            return IntPtr.Zero;
        });
        Assert.Equal(ClassOf<AnimationCurve>(), new MoveCurveAsset().animationCurve.ObjectClass);

        // MoveUnitAsset frames its units at 30 a second; FrameData<T>'s Reset is one body for every T.
        var frameClass = ClassOf<FrameData<MoveUnit>>();
        // Construction only marks "made"; the frame data comes from CreateMoveUnitsFrameData.
        Marks<MoveUnitAsset>(100663375, "made");
        // The body allocates FrameData<MoveUnit>, stores the asset's own MoveUnits pointer as
        // datas, and sets the frame rate to 30.
        Define<MoveUnitAsset>(100663373, call =>
        {
            var frames = IL2CPP.il2cpp_object_new(frameClass);
            Set(frames, frameClass, "datas", Field<MoveUnitAsset>(call.This, "MoveUnits"));
            Set(frames, frameClass, "frameRate", 30f);
            return frames;
        });
        // Reset's body is defined once on the generic definition's method, and it uses the
        // instance's class for field access, so it serves both FrameData<MoveUnit> and
        // FrameData<AnimationClip>.
        Define(IL2CPP.GetIl2CppMethodByToken(Class("ST.Animations.FrameworksAndDrivers.FrameData`1"), 100663365), call =>
        {
            var klass = new Il2CppObjectBase(call.This).ObjectClass;
            Set(call.This, klass, "curFrame", 0);
            Set(call.This, klass, "time", 0.0);
            return IntPtr.Zero;
        });
        // Three default units; the assertion checks both the length and that datas is the same
        // array pointer.
        var units = new MoveUnitAsset { MoveUnits = new Il2CppStructArray<MoveUnit>(3L) };
        var unitFrames = units.CreateMoveUnitsFrameData();
        (unitFrames.curFrame, unitFrames.time) = (2, 0.5);
        unitFrames.Reset();
        Assert.Equal((3, units.MoveUnits.Pointer, 30f, 0, 0.0),
            (unitFrames.datas.Length, unitFrames.datas.Pointer, unitFrames.frameRate, unitFrames.curFrame, unitFrames.time));
        // A second FrameData instantiation over reference elements, wrapped without a constructor.
        var clip = new AnimationClip();
        var clipFrames = Wrap<FrameData<AnimationClip>>();
        (clipFrames.datas, clipFrames.curFrame) = (new Il2CppReferenceArray<AnimationClip>([clip]), 1);
        // Reset zeroes curFrame from 1 to 0 and leaves datas untouched.
        clipFrames.Reset();
        Assert.Equal((clip, 0), (clipFrames.datas[0], clipFrames.curFrame));

        // TimelineAnimationOverriter: struct fields and its clips share slots with the host.
        var overriterClass = ClassOf<TimelineAnimationOverriter>();
        Marks<TimelineAnimationOverriter>(100663484, "made");
        var overriter = new TimelineAnimationOverriter();
        // A mixer with 2 inputs, so GetInputCount identifies this playable.
        Playable playable = AnimationMixerPlayable.Create(PlayableGraph.Create("timeline"), 2);
        // The playable struct is written raw and read back through the proxy getter.
        Set(overriter.Pointer, overriterClass, "playable", playable);
        // The FrameData struct goes in through the setter and is read back raw, checking frameId
        // 7.
        overriter.info = new FrameData { frameId = 7, deltaTime = 0.5f };
        var timelineClips = new Il2CppSystem.Collections.Generic.List<TimelineClip>();
        overriter.timelineClips = timelineClips;
        Assert.Equal((2, 7ul, timelineClips.Pointer),
            (overriter.playable.GetInputCount(), Get<FrameData>(overriter.Pointer, overriterClass, "info").frameId, Field<TimelineAnimationOverriter>(overriter.Pointer, "timelineClips")));

        // TimelineAdapter answers its player and sound source from its fields.
        Marks<TimelineAdapter>(100663433, "made");
        Answers<TimelineAdapter>(100663430, "simpleAnimationPlayer");
        Answers<TimelineAdapter>(100663431, "_criAtomSource");
        var gameObject = new GameObject();
        var (player, source) = (gameObject.AddComponent<SimpleAnimationPlayer>(), gameObject.AddComponent<CriAtomSource>());
        // Both properties read fields set by the object initializer.
        var adapter = new TimelineAdapter { simpleAnimationPlayer = player, _criAtomSource = source };
        Assert.Equal((player, source), (adapter.SimpleAnimationPlayer, adapter.CriAtomSource));
    }

    /// <summary>
    /// Arbor interop and transition proxies must reach their constructors, their conversion and
    /// their getters.
    /// </summary>
    [Fact]
    public void ArborInteropAndTransitionsReachTheirNativeSide()
    {
        // FlexibleAnimateInformation: each constructor hands its argument to its own body; the
        // conversion answers the constant.
        Keeps<FlexibleAnimateInformation>(100663495, "_Value");
        Keeps<FlexibleAnimateInformation>(100663496, "_Parameter");
        Keeps<FlexibleAnimateInformation>(100663497, "_Slot");
        // The implicit conversion answers the _Value field of its argument, not of call.This.
        Define<FlexibleAnimateInformation>(100663498, call => Field<FlexibleAnimateInformation>(call.Arg(0), "_Value"));
        var animation = new AnimationData();
        var (parameter, slot) = (Wrap<AnyParameterReference>(), Wrap<InputSlotAny>());
        // The conversion goes through the overload that keeps _Value, so it answers the same
        // animation.
        AnimationData converted = new FlexibleAnimateInformation(animation);
        Assert.Equal((animation, parameter.Pointer, slot.Pointer), (converted,
            Field<FlexibleAnimateInformation>(new FlexibleAnimateInformation(parameter).Pointer, "_Parameter"),
            Field<FlexibleAnimateInformation>(new FlexibleAnimateInformation(slot).Pointer, "_Slot")));

        // Both observables only need constructor bodies.
        Marks<InputSlotObservable>(100663377, "made");
        Marks<OutputSlotObservable>(100663376, "made");
        Assert.True(Marked<InputSlotObservable>(new InputSlotObservable(), "made") && Marked<OutputSlotObservable>(new OutputSlotObservable(), "made"));

        // A transition's getters answer its fields.
        Marks<SerializableAnimationTransitionData>(100663341, "made");
        // Origin and Next answer their fields; the nested transition answers its asset and, boxed,
        // its time.
        Answers<SerializableAnimationTransitionData>(100663339, "origin");
        Answers<SerializableAnimationTransitionData>(100663340, "next");
        Marks<NextAnimationTransition>(100663344, "made");
        Answers<NextAnimationTransition>(100663342, "animationClipAsset");
        Answers<NextAnimationTransition, float>(100663343, "transitionTime");
        var (origin, target) = (new AnimationClipAsset(), new AnimationClipAsset());
        var next = new NextAnimationTransition { animationClipAsset = target, transitionTime = 0.25f };
        // The fields are set through the setters, and the getters then answer them from native
        // memory.
        var transition = new SerializableAnimationTransitionData { origin = origin, next = new Il2CppReferenceArray<NextAnimationTransition>([next]) };
        Assert.Equal((origin, next, target, 0.25f),
            (transition.Origin, Assert.Single(transition.Next), transition.Next[0].AnimationClipAsset, transition.Next[0].TransitionTime));
    }

    /// <summary>
    /// A managed exception thrown inside a body must come back to the caller as an Il2CppException.
    /// </summary>
    [Fact]
    public void ABodyThatThrowsComesBackAsIl2CppException()
    {
        // ChangeMoveUnits's body throws InvalidOperationException.
        Define<MoveUnitAsset>(100663374, _ => throw new InvalidOperationException("no move units"));
        var error = Assert.Throws<Il2CppException>(() => Wrap<MoveUnitAsset>().ChangeMoveUnits());
        // The message names the declaring class and keeps the thrown message.
        Assert.Contains("MoveUnitAsset", error.Message);
        Assert.Contains("no move units", error.Message);
    }
}

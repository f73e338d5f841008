/*
 * Tests components that hand AnimationData to Arbor: AnimationClipVariable, SpineClipVariable and
 * AnimationClipSetter. Each is added to a stub GameObject and driven by sending Unity messages
 * through reflection, since the stub engine sends none. The checks cover when a variable reads its
 * container, how it builds or keeps its value, and that the setter starts data shared with other
 * holders.
 */
using System.Reflection;
using MELRERO.Animations.ArborBehaviour;
using MELRERO.Animations.FrameworksAndDrivers.ArborExtension;
using ST.Animation.ArborEditorExtension;
using ST.Animations.ApplicationBusinessRules;
using ST.Animations.FrameworksAndDrivers;
using UnityEngine;
using Xunit;

namespace ST.Animations.Tests;

public class ArborGlueTests
{
    /// <summary>Sends one of Unity's messages, as the engine does, whatever the method's access.</summary>
    private static void Send(Component component, string message) =>
        component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)!.Invoke(component, null);

    [Fact]
    public void AnimationClipVariableAsksItsContainerForTheCameraWhenCalled()
    {
        var variable = new GameObject().AddComponent<AnimationClipVariable>();
        // The parameter is taken before Awake and before _container is set, so the camera it
        // answers must be looked up when asked, not captured earlier.
        var parameter = ((CustomVariable<AnimationData>) variable)._Parameter;
        var camera = Host.Camera();
        var data = new AnimationData();

        Send(variable, "Awake");
        variable._container = Host.Container(false, camera: camera);
        variable.valueObject = data;

        Assert.Equal(camera, parameter._GetLocalAnimationCamera());
        Assert.Same(data, variable.GetValue());
        Assert.Same(data, variable.valueObject);
        Assert.Equal(typeof(AnimationData), variable.valueType);
    }

    [Fact]
    public void SpineClipVariableBuildsItsDataFromItsAssetOnly()
    {
        var gameObject = new GameObject();
        var variable = gameObject.AddComponent<SpineClipVariable>();
        var spineClip = Host.SpineClip();
        var sound = Host.Sound();
        variable._Parameter = Host.SpineAsset(spineClip, sound);

        // Awake builds the value from _Parameter alone; GetValue then keeps answering that same
        // object.
        Send(variable, "Awake");

        var data = variable.GetValue();
        Assert.Same(data, variable.GetValue());
        Assert.Equal(spineClip, data.SpineData.ToAnimationSpineRepository());
        Assert.Equal([sound], data.Sounds);
        Assert.Equal(typeof(AnimationData), variable.valueType);

        var kept = new AnimationData();
        // A second variable with no asset keeps the value set before its Awake instead of
        // replacing it.
        var empty = gameObject.AddComponent<SpineClipVariable>();
        empty.valueObject = kept;
        Send(empty, "Awake");
        Assert.Same(kept, empty.GetValue());
        // A value that is not AnimationData is refused, leaving valueObject null.
        empty.valueObject = "not animation data";
        Assert.Null(empty.valueObject);
    }

    [Fact]
    public void AnimationClipSetterTakesTheLooperClipAndStartsTheSharedData()
    {
        var gameObject = new GameObject();
        var looper = gameObject.AddComponent<AnimationLooper>();
        looper.animationClip = new AnimationClip();
        var setter = gameObject.AddComponent<AnimationClipSetter>();
        var variable = gameObject.AddComponent<AnimationClipVariable>();
        variable.valueObject = setter._animationData = new AnimationData { IsFinished = true };
        var nativeHolder = ProxyHost.Wrap<LoopAnimatableDecorator>();
        // The native-backed holder and the variable share the setter's data object, so the final
        // asserts pass only if OnCalculate changes that object in place rather than replacing it.
        nativeHolder._animationData = setter._animationData;

        // Reset takes the clip from the AnimationLooper on the same GameObject; OnCalculate then
        // starts the data.
        Send(setter, "Reset");
        setter.OnCalculate();

        Assert.Same(looper.animationClip, setter.animationClip);
        Assert.True(variable.GetValue().IsPlaying);
        Assert.False(variable.GetValue().IsFinished);
        Assert.Equal((true, false), (nativeHolder._animationData.IsPlaying, nativeHolder._animationData.IsFinished));
    }
}

using ST.Animations.FrameworksAndDrivers;
using UnityEngine;

namespace ST.Animations.Tests;

/// <summary>Plays Unity for the tests: a character's GameObject, and the native bodies of the
/// proxies that its components build.</summary>
internal static class EngineHost
{
    /// <summary>A GameObject with an Animator whose controller holds the clips, and a child
    /// SpriteRenderer. Defines the native constructors of DirectionController and Flippable, which
    /// store their arguments in their fields.</summary>
    public static GameObject Character(params AnimationClip[] clips)
    {
        ProxyHost.Keeps<DirectionController, Vector2>(100663357, "_worldDirection");
        ProxyHost.Keeps<Flippable>(100663363, "spriteRenderer");
        var character = new GameObject();
        character.AddComponent<Animator>().runtimeAnimatorController = new RuntimeAnimatorController { animationClips = clips };
        var sprite = new GameObject();
        sprite.AddComponent<SpriteRenderer>();
        sprite.transform.SetParent(character.transform);
        return character;
    }
}

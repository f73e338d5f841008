using System;
using UnityEngine;

namespace ST.Animation.ArborEditorExtension;

/// <summary>
/// An Arbor parameter variable of the project's own type. As with Unity's serialization of the
/// field, the parameter starts as a new instance.
/// </summary>
public abstract class CustomVariable<T> : MonoBehaviour where T : new()
{
    public T _Parameter = new();

    public abstract T GetValue();

    public abstract Type valueType { get; }

    public abstract object valueObject { get; set; }
}

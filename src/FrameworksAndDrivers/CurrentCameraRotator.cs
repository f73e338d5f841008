/*
 * Declares an empty CurrentCameraRotator class with no fields, methods or state.
 */
using UnityEngine;

namespace ST.Animations.FrameworksAndDrivers
{
    public class CurrentCameraRotator
    {
    }
}

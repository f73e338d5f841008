/*
 * Serializable Arbor input slot for AnimationData values; all behaviour comes from InputSlot.
 */
using System;
using Arbor;
using ST.Animations.ApplicationBusinessRules;

namespace ST.Animations.FrameworksAndDrivers.ArborExtension
{
    [Serializable]
    public class InputSlotAnimateInformation : InputSlot<AnimationData>
    {
    }
}

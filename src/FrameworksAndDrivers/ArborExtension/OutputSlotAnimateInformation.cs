/*
 * Serializable Arbor output slot for AnimationData values; all behaviour comes from OutputSlot.
 */
using System;
using Arbor;
using ST.Animations.ApplicationBusinessRules;

namespace ST.Animations.FrameworksAndDrivers.ArborExtension
{
    [Serializable]
    public class OutputSlotAnimateInformation : OutputSlot<AnimationData>
    {
    }
}

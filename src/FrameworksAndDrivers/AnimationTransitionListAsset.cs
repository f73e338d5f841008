/*
 * Builds an AnimationTransitionList that maps each origin animation to the sequences it may move
 * to, from serialized transition entries. CreateTransitionList resolves every origin and next clip
 * through GetAnimationData, groups the next entries under their resolved origin, then turns each
 * group into an array.
 */
using System.Collections.Generic;
using System.Linq;
using ST.Animations.ApplicationBusinessRules;
using ST.Animations.FrameworksAndDrivers.AnimationClipAssets;
using MELRERO.Animations.FrameworksAndDrivers;
using UnityEngine;

namespace ST.Animations.FrameworksAndDrivers;

public class AnimationTransitionListAsset : ScriptableObject
{
    /// <summary>
    /// 各シーケンスの遷移先定義データ
    /// </summary>
    public SerializableAnimationTransitionData[] transitions;

    public AnimationTransitionList CreateTransitionList(IAnimationList animationList,
        IAnimationContainer animationContainer)
    {
        var transitionDictionary = new Dictionary<AnimationData, List<AnimationSequenceData>>();

        foreach (var transition in transitions)
        {
            var data = GetAnimationData(transition.origin, animationList, animationContainer);

            // Entries whose origins resolve to equal keys share one list, so entries A→[B] and
            // A→[C] yield A→[B, C].
            if (!transitionDictionary.TryGetValue(data, out var possibleAnimations))
            {
                possibleAnimations = new List<AnimationSequenceData>();
                transitionDictionary.Add(data, possibleAnimations);
            }

            foreach (var next in transition.next)
            {
                var possibleData = GetAnimationData(next.animationClipAsset, animationList, animationContainer);
                possibleAnimations.Add(new AnimationSequenceData(possibleData));
            }
        }

        // Each list is copied to an array, so the result does not share the working lists.
        return new AnimationTransitionList(
            transitionDictionary.ToDictionary(
                d => d.Key,
                d => d.Value.ToArray()
            ));
    }

    AnimationData GetAnimationData(AnimationClipAsset animationClipAsset, IAnimationList animationList, IAnimationContainer animationContainer)
    {
        // The list's entry is used only when the container is not empty and that entry is
        // non-null; otherwise the clip is wrapped in a new AnimationData.
        if(!animationContainer.IsEmpty && animationList[animationClipAsset] is not null)
        {
            return animationList[animationClipAsset];
        }
        return new AnimationData { animationClipAsset = animationClipAsset };
    }
}

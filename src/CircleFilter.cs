/*
 * Target filter that clears its reference list and then runs the base selection pass.
 */
using UnityEngine;

public class CircleFilter : TargetFilterBase
{
    protected override void DoUpdateRealTargets()
    {
        mReferTargets.Clear();
        base.DoUpdateRealTargets();
    }
}

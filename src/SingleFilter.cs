/*
 * Target filter that is meant to hold one selected actor, limited by distance to the selector's
 * maxDis.
 */
using UnityEngine;

public class SingleFilter : TargetFilterBase
{
    private ActorModel mSelActor;

    /// <summary>
    /// Needs both actor and mSelActor set. Uses param.maxDis, which stays zero until UpdateDis has
    /// run on that param.
    /// </summary>
    private bool CanSelRole()
    {
        float dis = actor.Distance(mSelActor);
        return dis <= param.maxDis;
    }

    protected override void DoSelectTarget(RoleModel role)
    {
    }

    protected override void DoUpdateRealTargets()
    {
        if (mSelActor == null)
        {
            return;
        }
        if (!CanSelRole())
        {
            return;
        }
    }
}

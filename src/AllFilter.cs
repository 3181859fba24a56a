/*
 * Target filter whose update pass replaces the base pass with its own loop over the reference
 * list, calling CanSelectRealy with the camp check turned off.
 */
using UnityEngine;

public class AllFilter : TargetFilterBase
{
    protected override void DoUpdateRealTargets()
    {
        mReferTargets.Clear();
        int count = mReferTargets.Count;
        for (int i = 0; i < count; i++)
        {
            RoleModel role = mReferTargets[i];
            if (role != null && CanSelectRealy(role, false))
            {
                mRealTargets.Add(role);
            }
        }
    }
}

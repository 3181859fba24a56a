/*
 * Target filter that keeps only targets inside a box in its own local space. The box is sized when
 * selector parameters change.
 */
using UnityEngine;

public class BoxFilter : TargetFilterBase
{
    private Bounds mBounds;

    protected override void DoChangeSelectorParam()
    {
        // The box stays centred on the filter's origin: param.min is its width on x, param.max its
        // depth on z, with a fixed height of 5. For example, min 3 and max 3 give ±1.5 on both
        // axes.
        mBounds.size = new Vector3(param.min, 5, param.max);
    }

    protected override void DoUpdateRealTargets()
    {
        mReferTargets.Clear();
        base.DoUpdateRealTargets();
        for (int i = mRealTargets.Count - 1; i >= 0; i--)
        {
            RoleModel role = mRealTargets[i];
            Vector3 pos = transform.InverseTransformPoint(role.transform.position);
            pos.y = 0;
            // Moves the flattened point toward the origin by the role's radius, so a role whose
            // edge reaches the box is kept. For example, a role at local (0, 0, 2) with radius 0.6
            // is tested at (0, 0, 1.4), which is inside a ±1.5 box. A point at the origin has a
            // zero normalized vector and is left as it is.
            pos = pos - pos.normalized * role.radius;
            if (!mBounds.Contains(pos))
            {
                mRealTargets.RemoveAt(i);
            }
        }
    }
}

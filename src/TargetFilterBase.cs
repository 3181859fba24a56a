/*
 * Base for target filters that sit under a selector. The filter keeps a reference list of
 * candidate roles and a result list built from it on each read of targets. ChangeSelectorParam
 * stores the parameters, moves the filter forward by param.length and calls a hook that subclasses
 * use to resize their shape. Subclasses override DoUpdateRealTargets to fill the result list; the
 * default pass drops null candidates and keeps those that pass CanSelectRealy.
 */
using UnityEngine;
using System.Collections.Generic;

public class TargetFilterBase : ViewModelBase
{
    public TargetSelectorParam param;
    public int targetMask;
    /// <summary>
    /// Both lists are public and are the same instances every time; callers that keep the list
    /// returned by targets see it change on the next read.
    /// </summary>
    public List<RoleModel> mReferTargets = new List<RoleModel>();
    public List<RoleModel> mRealTargets = new List<RoleModel>();

    public ActorModel actor
    {
        get
        {
            return datumAs<ActorModel>();
        }
    }
    public RoleModel role
    {
        get
        {
            return actor.role;
        }
    }

    protected bool HasObstacle(RoleModel target)
    {
        return false;
    }

    /// <summary>
    /// Only the block bit of param.filterMask triggers the obstacle test; with that bit clear, any
    /// non-null target passes.
    /// </summary>
    protected bool CanSelectRealy(RoleModel target, bool checkCamp = true)
    {
        if (target == null)
        {
            return false;
        }
        if (LayerBase<FilterStruct>.LayerInMask(FilterLayer.gBlock, param.filterMask))
        {
            return !HasObstacle(target);
        }
        return true;
    }

    protected virtual void DoChangeSelectorParam()
    {
    }
    /// <summary>
    /// Stores the param object itself, so later changes to it by the caller show up here too.
    /// </summary>
    public void ChangeSelectorParam(TargetSelectorParam param)
    {
        this.param = param;
        transform.localPosition = new Vector3(0, 0, param.length);
        DoChangeSelectorParam();
    }

    public void ChangeTargetMask(int mask)
    {
        targetMask = mask;
    }

    protected virtual void DoSelectTarget(RoleModel role)
    {
    }
    public void SelectTarget(RoleModel role)
    {
        DoSelectTarget(role);
    }

    public void Reset()
    {
        mReferTargets.Clear();
        mRealTargets.Clear();
    }

    protected virtual void DoUpdateRealTargets()
    {
        UpdateRealTargets();
    }
    /// <summary>
    /// Walks backwards so that RemoveAt on a null entry does not shift entries that are still to be
    /// visited.
    /// </summary>
    private void UpdateRealTargets()
    {
        for (int i = mReferTargets.Count - 1; i >= 0; i--)
        {
            RoleModel role = mReferTargets[i];
            if (role == null)
            {
                mReferTargets.RemoveAt(i);
                continue;
            }
            if (CanSelectRealy(role))
            {
                mRealTargets.Add(role);
            }
        }
    }

    /// <summary>
    /// Each read clears and rebuilds the result, so two reads in a row return the same list object.
    /// </summary>
    public List<RoleModel> targets
    {
        get
        {
            mRealTargets.Clear();
            DoUpdateRealTargets();
            return mRealTargets;
        }
    }

    /// <summary>
    /// Swaps in the mask without the dead bit for one pass, then puts back the caller's mask. The
    /// param object is shared, so the swap is visible to anything reading it during the pass.
    /// </summary>
    public List<RoleModel> targetsWithDead
    {
        get
        {
            mRealTargets.Clear();;
            int selMask = param.filterMask;
            param.filterMask = FilterLayer.gIgnoreDeadMask;
            DoUpdateRealTargets();
            param.filterMask = selMask;
            return mRealTargets;
        }
    }
}

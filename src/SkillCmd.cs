/*
 * SkillCmd makes the actor use a skill on its stored targets. It turns toward rot unless the first
 * target is the actor's own role. It reports the use to the server with the first target's uid and
 * first position. When the skill has an animation, completion is a SkillCmdCond that listens to
 * the actor's skill-break events. That condition finishes when this skill is broken, its
 * performing action is over, or it stops performing. BreakSkillCmd reuses the same fields to break
 * a skill locally and on the server.
 */
using UnityEngine;
using System.Collections.Generic;

public class SkillCmdCond : ConditionModelBase
{
    public SkillModel skill;

    //当技能被无法段主动释放时, 则判定为完成
    public bool breakedAsCompleted;

    /// <summary>
    /// Set on each break event: true only if the skill just broken is this condition's skill, and a
    /// later break of a different skill sets it back to false.
    /// </summary>
    private bool mSkillBreaked;

    public SkillCmdCond()
    {

    }

    public ActorModel actor
    {
        get
        {
            return parentAs<ActorModel>();
        }
    }

    private void OnBreakSkillEvt(SkillModel value)
    {
        mSkillBreaked = value == skill;
        // Evaluates the condition tree again right away rather than waiting for the next MoveNext.
        rootCond.Execute();
    }

    protected override void DoInit()
    {
        base.DoInit();
        if(actor != null)
        {
            // Subscribed here and removed in DoFinal, so Init and Final must be paired or the
            // handler stays attached.
            actor.skillAction.onBreakSkillEvts += OnBreakSkillEvt;
        }
    }

    protected override void DoFinal()
    {
        if (actor != null)
        {
            actor.skillAction.onBreakSkillEvts -= OnBreakSkillEvt;
        }
        base.DoFinal();
    }

    protected override bool DoExecute()
    {
        if(skill == null)
        {
            return true;
        }

        // With breakedAsCompleted, a break counts as normal completion. Otherwise a break is
        // flagged through SetFailedToBreak(true) and still ends the wait.
        if (breakedAsCompleted)
        {
            return mSkillBreaked || skill.performingActionOvered || !skill.performing;
        }
        else
        {
            if (mSkillBreaked)
            {
                SetFailedToBreak(true);
                return true;
            }
            else
            {
                bool _complete = !mSkillBreaked && (skill.performingActionOvered || !skill.performing);
                return _complete;
            }
        }
    }

    public override bool MoveNext()
    {
        if (!mInited)
        {
            // A condition that was never initialized is flagged the same way as a break, and its
            // tree is not evaluated again.
            SetFailedToBreak(true);
            return base.MoveNext();
        }

        rootCond.Execute();
        return base.MoveNext();
    }
}

public class SkillCmd : ActorCmd
{
    public SkillAction action;
    public Vector3 pos;
    public Quaternion rot;
    public SkillModel skill;

    public SkillCmd()
    {

    }

    public RoleModel targetRole
    {
        get
        {
            if(targetRoles != null && targetRoles.Count > 0)
            {
                return targetRoles[0];
            }
            return null;
        }
    }

    public List<RoleModel> targetRoles
    {
        get;
        private set;
    }

    public Vector3 targetPosition
    {
        get
        {
            if(targetPoses != null && targetPoses.Count > 0)
            {
                return targetPoses[0];
            }
            return Vector3.zero;
        }
    }

    public List<Vector3> targetPoses
    {
        get;
        private set;
    }

    protected override void DoExecute()
    {
        base.DoExecute();
        // A null targetRole also differs from actor.role, so the actor turns in that case too.
        if(targetRole != actor.role)
        {
            actor.TurnTo(rot, false);
        }
        action.UseSkill(skill, targetRoles, targetPoses);
    }

    public override void PostToServer()
    {
        if (netC2S != null)
        {
            // With no target role an empty uid is sent, and with no positions the position is
            // Vector3.zero.
            netC2S.UseSkill(skill, targetRole != null ? targetRole.uid : string.Empty, targetPosition);
        }
    }

    public override ConditionModelBase CreateCompleteCondition()
    {
        if (skill != null && skill.hasAnim)
        {
            return new SkillCmdCond
            {
                parent = actor,
                skill = skill,
                breakedAsCompleted = true
            };
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Leaves exactly one position and at most one role, reusing existing lists instead of
    /// allocating new ones.
    /// </summary>
    public void SetTarget(RoleModel role, Vector3 pos)
    {
        if(targetRoles == null)
        {
            targetRoles = new List<RoleModel>();
        }
        if (targetPoses == null)
        {
            targetPoses = new List<Vector3>();
        }

        targetRoles.Clear();
        if (role != null)
        {
            targetRoles.Add(role);
        }
        targetPoses.Clear();
        targetPoses.Add(pos);
    }

    public void SetTargets(List<RoleModel> roles, List<Vector3> poses)
    {
        // Stores the caller's lists by reference, so a later SetTarget clears and refills those
        // same lists.
        targetRoles = roles;
        targetPoses = poses;
    }
}

public class BreakSkillCmd : SkillCmd
{

    public BreakSkillCmd()
        : base()
    {

    }

    protected override void DoExecute()
    {
        // Does not run base.DoExecute: the skill is marked broken first, then the skill action
        // breaks it.
        skill.Breaked();
        action.BreakSkill(skill);
    }

    public override void PostToServer()
    {
        if (netC2S != null)
        {
            netC2S.BreakSkill(skill);
        }
    }
}

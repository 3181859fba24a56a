/*
 * Base for schemes that chase a target and cast at it through two executors: a follow executor at
 * priority 0, and a skill executor at priority 1 that holds the follow executor. A subclass must
 * create both and call InitExecutor before Init, because DoInit dereferences them. DoThink runs
 * the children only while NeedThink is true and completes the scheme otherwise. WaitSkill pauses
 * parts of the scheme while a skill performs, then resumes them.
 */
using UnityEngine;
using System.Collections;

public class TargetBaseScheme : RoleBaseScheme
{
    public bool ignoreWhenNoTarget = false;
    public SkillSelectorModel.TargetRelation targetRelation;

    public SkillModel firstSkill { get; private set; }
    public RoleModel targetRole { get; private set; }
    public SkillModel validSkill { get; protected set; }

    protected SkillExecutor mSkillExecutor = null;
    protected FollowExecutor mFollowExecutor = null;

    protected void InitExecutor()
    {
        mSkillExecutor.priority = 1;
        mSkillExecutor.targetRelation = targetRelation;
        mSkillExecutor.followExecutor = mFollowExecutor;

        mFollowExecutor.priority = 0;
        AddExecutor(mFollowExecutor);
        AddExecutor(mSkillExecutor);
    }

    protected virtual bool NeedThink()
    {
        // Returning false makes DoThink complete the scheme on its first think unless a subclass
        // overrides this.
        return false;
    }

    protected virtual void DoUpdateTarget()
    {

        mSkillExecutor.SetFocusSkill(firstSkill);
        mFollowExecutor.SetFocusTarget(targetRole);
    }

    protected override void DoInit()
    {
        // The executors take the scheme's parent, so their cached AI, actor and role match the
        // scheme's.
        mSkillExecutor.parent = parent;
        mFollowExecutor.parent = parent;

        base.DoInit();

        mSkillExecutor.Resume();
        mFollowExecutor.Resume();

        Resume();

        DoUpdateTarget();
    }

    protected override void DoFinal(BaseMind nextMind)
    {
        base.DoFinal(nextMind);
    }

    protected override void DoThink()
    {
        if (NeedThink())
        {
            base.DoThink();
        }
        else
        {
            Completed();
        }
    }

    protected bool UseSkillToTarget(RoleModel targetRole, SkillModel validSkill)
    {
        if (targetRole.mainActor == null)
        {
            return false;
        }
        float distance = actor.Distance(targetRole.mainActor);
        // A target is valid within maxDis, or within its radius plus 0.1: with maxDis 2, radius 3
        // and distance 2.5, the second test passes.
        bool validTarget = distance < validSkill.extModel.maxDis || (distance <= targetRole.radius+0.1f);

        if (validTarget || !ignoreWhenNoTarget)
        {
            TakeOffMount();
        }

        if (validTarget)
        {
            ctrlledActor.move.TurnTo(targetRole);
            return ctrlledActor.useSkill.UseSkill(targetRole, targetRole.mainActor.position, targetRole.mainActor.viewPosition, validSkill);
        }
        else if (!ignoreWhenNoTarget)
        {
            // The fallback point lies maxDis ahead along the actor's facing.
            Vector3 validPos = ZoneService.FindDestByLength(actor.position, actor.rotation, validSkill.extModel.maxDis);
            return ctrlledActor.useSkill.UseSkill(null, validPos, validPos, validSkill);
        }
        return false;
    }

    protected void TakeOffMount()
    {
        if (MountService.isRiding)
        {
            MountService.TakeOffToSer();
        }
    }

    protected void ClearFirstSkill()
    {
        firstSkill = null;
    }

    protected IEnumerator WaitSkill(SkillModel skill)
    {
        if (skill == null || !skill.performing)
        {
            yield break;
        }
        // A skill that allows moving pauses only the skill executor; otherwise the follow executor
        // and the whole scheme pause.
        if (skill.CanMoveWhenPerform())
        {
            mSkillExecutor.Pause();
            mFollowExecutor.UseSkilling();
        }
        else
        {
            mFollowExecutor.Pause();
            Pause();
        }
        while (skill != null && !skill.performingActionOvered)
        {
            yield return null;
        }
        mSkillExecutor.ClearFocusSkill();
        // A paused skill executor marks the movable branch, so only it resumes; otherwise the
        // scheme and the follow executor resume.
        if (mSkillExecutor.pausing)
        {
            mSkillExecutor.Resume();
        }
        else
        {
            Resume();
            mFollowExecutor.Resume();
        }
    }
    public void UpdateTarget(RoleModel rm, SkillModel sm)
    {
        targetRole = rm;
        firstSkill = sm;
        DoUpdateTarget();
    }
}

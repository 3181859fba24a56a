/*
 * Casts one skill without a locked target. After one step, PerformCo loops while a skill is
 * pending or the AI is in normal fighting. Each pass picks a skill, checks that it can be used,
 * then casts it at the target role or at a point ahead. The coroutine ends after the first usable
 * attempt, first waiting out a performing skill. UseSkill only stores the target and skill for the
 * coroutine to act on.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FocusNoneScheme : RoleBaseScheme
{
    public RoleModel targetRole { get; private set; }
    public SkillModel targetSkill { get; private set; }
    public SkillModel validSkill { get; private set; }
    public bool ignoreWhenNoTarget = false;

    protected override void DoFinal(BaseMind nextMind)
    {
        base.DoFinal(nextMind);
    }

    private bool NeedThink()
    {
        return targetSkill != null || actorAI.normalFighting;
    }

    private SkillModel SelectSkill()
    {
        SkillModel skill = targetSkill;
        // A normal-skill target becomes the AI's next normal skill while fighting; otherwise it is
        // cleared, which also makes NeedThink false when not fighting. Other skills pass through
        // unchanged, and with no skill the next normal skill is used while fighting.
        if (skill != null && skill.isNormalSkill)
        {
            if (actorAI.normalFighting)
            {
                return actorAI.nextNormalSkill;
            }
            else
            {
                //钩去未释放普通技能，无战斗则清掉技能
                targetSkill = null;
                return null;
            }
        }
        else if (skill == null && actorAI.normalFighting)
        {
            //普通战斗状态下，可以释放的普通技能
            skill = actorAI.nextNormalSkill;
        }
        return skill;
    }

    private bool UseSkillToTarget(RoleModel targetRole, SkillModel validSkill)
    {
        bool validTarget = false;
        Vector3 validPos = Vector3.zero;
        if (targetRole != null && targetRole.mainActor != null)
        {
            float distance = actor.Distance(targetRole.mainActor);
            // A cast on the actor's own role always counts as in range; otherwise the target must
            // be closer than maxDis, so maxDis 5 accepts a distance of 4.9 but not 5.
            validTarget = targetRole == role || (distance < validSkill.extModel.maxDis);
        }

        // With ignoreWhenNoTarget set and no valid target, the actor stays mounted and the method
        // returns false.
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
            // The fallback point lies bestDis ahead along the actor's facing.
            validPos = ZoneService.FindDestByLength(actor.position, actor.rotation, validSkill.extModel.bestDis);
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

    protected override IEnumerator PerformCo()
    {
        yield return 1;
        while (NeedThink())
        {
            if (role.isDeaded)
            {
                yield break;
            }
            validSkill = SelectSkill();
            bool canUse = validSkill != null && validSkill.validForSelf && ctrlledActor.useSkill.CanUseSkill(targetRole, validSkill);
            if (canUse)
            {
                bool skillUsed = false;
                if (UseSkillToTarget(targetRole, validSkill))
                {
                    skillUsed = true;
                    if (validSkill == actorAI.focusedSkill)
                    {
                        actorAI.SetFocusedSkill(null);
                    }
                }
                if (skillUsed)
                {
                    if (validSkill.performing)
                    {
                        // Polls each step until the skill's performing action is over, and only
                        // then clears the focused skill.
                        while (validSkill != null && !validSkill.performingActionOvered)
                        {
                            yield return 1;
                        }
                        if (validSkill == actorAI.focusedSkill)
                        {
                            actorAI.SetFocusedSkill(null);
                        }
                    }
                }
                // Any usable-skill attempt ends the coroutine, whether or not the cast started; an
                // unusable skill waits one step and retries.
                yield break;
            }
            yield return 1;
        }
    }

    public void UseSkill(RoleModel role, SkillModel value)
    {
        targetRole = role;
        targetSkill = value;
    }
}

/*
 * Tracks the one skill the actor is using now and forwards its lifecycle. Using a skill starts its
 * sing, raises the use event, stops the actor if the skill forbids moving, and can enter fight
 * state; sing-over and break events are raised only for that current skill. The speed multiplier
 * grows with a command count.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SkillAction : ActorAction {
    public Action<SkillModel>
            onUseSkillEvts,
            onBreakSkillEvts,
            onSingOverSkillEvts;

    private const float gMinCmdCount = 0;
    private const float gMaxCmdCount = 4;
    private const float gMaxSkillSpeedTimes = 4;

    public float adjustSpeedTimes = 1;

    public SkillModel currSkill { get; private set;}

    /// <summary>
    /// Order matters here: the speed is set before Sing, and the use event fires before the stand
    /// and fight-state changes.
    /// </summary>
    private void UseSkill(SkillModel skill) {
        if(skill == null) {
            return;
        }

        currSkill = skill;
        currSkill.PrepareUse();
        currSkill.adjustSpeed = adjustSpeedTimes;

        currSkill.Sing(adjustSpeedTimes);

        if(onUseSkillEvts != null) {
            onUseSkillEvts(skill);
        }

        if(!currSkill.CanMove()) {
            actor.moveAction.Stand(true);
        }

        if(skill.needFightState) {
            actor.SetFighting(true);
        }
    }

    /// <summary>
    /// The count maps to 1 + count/4·3, clamped to 1..4. For example, 2 gives 2.5, and 4 or more
    /// gives 4.
    /// </summary>
    public void UpdateAdjustSpeedTimes(int cmdCnt) {
        float adjust = (cmdCnt / gMaxCmdCount) * (gMaxSkillSpeedTimes - 1) + 1;
        adjust = adjust < 1 ? 1 : adjust;
        adjust = adjust > 4 ? 4 : adjust;
        adjustSpeedTimes = adjust;
    }

    public void UseSkill(SkillModel skill, List<RoleModel> targetRoles, List<Vector3> targetPoses) {
        if(skill != null) {
            skill.SetTarget(targetRoles, targetPoses);
        }
        UseSkill(skill);
    }

    public void SkillSingOver(SkillModel skill) {
        if(skill != currSkill) {
            return;
        }

        if(onSingOverSkillEvts != null) {
            onSingOverSkillEvts(currSkill);
        }
    }

    /// <summary>
    /// A stale skill is ignored. Handlers still see currSkill, because it is cleared only after the
    /// event.
    /// </summary>
    public void BreakSkill(SkillModel skill) {
        if(skill != currSkill) {
            return;
        }
        if(onBreakSkillEvts != null) {
            onBreakSkillEvts(currSkill);
        }
        currSkill = null;
    }

    public void SkillActionCompleted() {
        currSkill = null;
    }
}

/*
 * Runs an attack on one enemy as a coroutine. The constructor pairs an AttackSkillExecutor, which
 * picks a skill, with a FollowExecutor, which moves into range and exposes the ready skill as
 * validSkill. Each frame the loop polls validSkill and fires it at the target while NeedThink
 * holds. After a successful cast it waits out the performance and clears the focused and first
 * skills if they were the ones used. It continues only in auto mode, in normal fighting, or while
 * the first skill is still the focused one.
 */
using System.Collections;
using UnityEngine;

public class FocusEnemyScheme : TargetBaseScheme {
    public FocusEnemyScheme() {
        mSkillExecutor = new AttackSkillExecutor();
        mFollowExecutor = new FollowExecutor();
        InitExecutor();
    }

    protected override bool NeedThink() {
        return
            !completed &&
            targetRole != null &&
            targetRole.mainActor != null &&
            targetRole.attackAble &&
            !targetRole.isInvincible
            && !ctrlledActor.atSinging;
    }

    protected override void DoUpdateTarget() {
        base.DoUpdateTarget();
    }

    protected override IEnumerator PerformCo() {
        yield return null; // Waiting for the ready of the target information.
        // Makes the attacked role the zone selection before the loop starts.
        if (targetRole != null && targetRole.mainActor != null) ZoneService.SetSelectedActor(targetRole.mainActor);
        while (NeedThink()) {
            if (role.isDeaded) {
                Completed();
                yield break;
            }

            validSkill = mFollowExecutor.validSkill;
            bool canUse = validSkill != null &&
                          validSkill.validForSelf &&
                          ctrlledActor.useSkill.CanUseSkill(targetRole, validSkill);

            if (canUse) {
                bool skillUsed = false;

                // If the skill was used, the focused skill and the first skill are cleared when
                // they match, so they don't fire a second time.
                if (UseSkillToTarget(targetRole, validSkill)) {
                    skillUsed = true;
                    if (validSkill == actorAI.focusedSkill) actorAI.SetFocusedSkill();
                    if (firstSkill == validSkill) ClearFirstSkill();
                }

                if (skillUsed && validSkill.performing) {
                    yield return WaitSkill(validSkill);
                    if (validSkill == actorAI.focusedSkill) actorAI.SetFocusedSkill();
                    if (firstSkill == validSkill) ClearFirstSkill();
                } else {
                    mSkillExecutor.ClearFocusSkill();
                    validSkill = null;
                }

                // This check only runs after a usable skill was tried. When it fails, the actor is
                // stood still and the scheme ends.
                var cont = actorAI.isAuto || actorAI.normalFighting || (firstSkill != null && firstSkill == actorAI.focusedSkill);
                if (!cont) {
                    this.actor.moveAction.Stand(true);
                    yield break;
                }
            }
            yield return null;
        }
    }
}

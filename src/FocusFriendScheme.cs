/*
 * Casts a protective skill on a friendly target as a coroutine. A ProtecSkillExecutor chooses the
 * skill, and a FollowExecutor approaches the target and exposes the ready skill as validSkill.
 * Compared with the enemy scheme, the target only has to be protectAble, the zone selection is
 * left alone, and the loop ends after one successful use.
 */
using System.Collections;
using UnityEngine;

public class FocusFriendScheme : TargetBaseScheme {
    public FocusFriendScheme() {
        mSkillExecutor = new ProtecSkillExecutor();
        mFollowExecutor = new FollowExecutor();
        InitExecutor();
    }

    protected override bool NeedThink() {
        return
            !completed &&
            targetRole != null &&
            targetRole.mainActor != null &&
            targetRole.protectAble
            && !ctrlledActor.atSinging;
    }

    protected override void DoUpdateTarget() {
        base.DoUpdateTarget();
    }

    protected override IEnumerator PerformCo() {
        yield return null; // Waiting for the ready of the target information.
        bool skillUsed = false;
        // skillUsed ends the loop after the first successful cast, once any performance has been
        // waited out.
        while (NeedThink() && !skillUsed) {
            if (role.isDeaded) {
                Completed();
                yield break;
            }

            validSkill = mFollowExecutor.validSkill;
            bool canUse = validSkill != null &&
                          validSkill.validForSelf &&
                          ctrlledActor.useSkill.CanUseSkill(targetRole, validSkill);

            if (canUse) {
                if (UseSkillToTarget(targetRole, validSkill)) {
                    skillUsed = true;
                    if (validSkill == actorAI.focusedSkill) actorAI.SetFocusedSkill();
                    if (validSkill == firstSkill) ClearFirstSkill();
                }

                if (skillUsed && validSkill.performing) {
                    yield return WaitSkill(validSkill);
                    if (validSkill == actorAI.focusedSkill) actorAI.SetFocusedSkill();
                    if (validSkill == firstSkill) ClearFirstSkill();
                }

                // After any attempt, whether it succeeded or not, polling goes on only while the
                // first skill is still the AI's focused skill.
                var cont = firstSkill != null && firstSkill == actorAI.focusedSkill;
                if (!cont)
                    yield break;
            }
            yield return null;
        }
    }
}

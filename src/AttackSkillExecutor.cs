/// <summary>
/// Picks the skill an attack scheme uses next. The base DoThink sends the pick to the follow
/// executor, or completes the scheme when the pick is null. The choices are tried in this order: a
/// non-normal focus skill off cooldown, then the AI's focused skill if it matches targetRelation
/// and is off cooldown, then in auto mode the first attack skill valid for self, and last a normal
/// skill.
/// </summary>
public class AttackSkillExecutor : SkillExecutor {
    public AttackSkillExecutor() {

    }

    protected override void DoThink() {
        // && binds tighter than ||. So teamFollowing alone completes the scheme, and so do the
        // other three conditions when all of them hold.
        if (actorAI.hasValidProtectedSkill && ctrlledActor.actor.isFighting && actorAI.isAuto || GroupService.teamFollowing) {
            scheme.Completed();
            return;
        }
        base.DoThink();
    }

    protected override SkillModel SelectSkill() {
        SkillModel skill = focusSkill;
        if (skill != null && !skill.isNormalSkill && !skill.atCDing) {
            return skill;
        }

        skill = actorAI.focusedSkill;
        if (skill != null && skill.extModel.targetRelation == targetRelation && !skill.atCDing) {
            return skill;
        }

        if (actorAI.isAuto) {
            var skills = actorAI.attackSkills;
            if (skills != null) {
                for (int i = 0, max = skills.Count; i < max; i++) {
                    var attackSkill = skills[i];
                    if (attackSkill.validForSelf) return attackSkill;
                }
            }
        }

        // When the role may use normal skills the rotating nextNormalSkill is chosen; otherwise it
        // falls back to defaultNormalSkill.
        if (role.canUseNormalSkill) {
            skill = actorAI.nextNormalSkill;
            return skill;
        }
        skill = actorAI.defaultNormalSkill;
        return skill;
    }
}

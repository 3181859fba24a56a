/// <summary>
/// Chooses the skill for the friend scheme. It takes a non-normal focus skill off cooldown, else
/// the AI's focused skill if off cooldown and matching targetRelation, else null, which completes
/// the scheme.
/// </summary>
public class ProtecSkillExecutor : SkillExecutor {
    public ProtecSkillExecutor() {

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
        return null;
    }
}

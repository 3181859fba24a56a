/// <summary>
/// Skill entry: flags a learned passive skill the player can upgrade now.
/// </summary>
public class SkillUpgradeAPIConds : SystemAPICondBaseModel
{
    PlayerSkillModel skill;

    protected override bool DoExecute()
    {
        skill = datum as PlayerSkillModel;
        if (skill == null || !skill.isPlayerSkill || !skill.isUnLock || !skill.isPassiveSkill)
        {
            return false;
        }
        return skill.CheckCanUpgradePassiveSkill().success;
    }
}

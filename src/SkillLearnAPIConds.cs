/// <summary>
/// Skill entry: flags a player skill of the player's career that is not learned yet and can be
/// learned now.
/// </summary>
public class SkillLearnAPIConds : SystemAPICondBaseModel
{
    PlayerSkillModel skill;

    protected override bool DoExecute()
    {
        skill = datum as PlayerSkillModel;
        if (skill == null || !skill.isPlayerSkill || skill.isUnLock)
        {
            return false;
        }
        if (!skill.careerValid(ZoneObjectService.selfCareer))
        {
            return false;
        }
        return skill.CheckCanLearnSkill().success;
    }
}

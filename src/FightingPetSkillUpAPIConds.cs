/// <summary>
/// Pet skill entry: flags a skill of the fighting pet that can be upgraded now.
/// </summary>
public class FightingPetSkillUpAPIConds : SystemAPICondBaseModel
{
    PlayerSkillModel skill;

    protected override bool DoExecute()
    {
        skill = datum as PlayerSkillModel;
        if (skill == null)
        {
            return false;
        }
        PlayerPetModel fightPet = PetService.GetFightPet();
        if (fightPet == null || fightPet.petSkillSet == null || fightPet.petSkillSet.FindModel(x => x == skill) == null)
        {
            return false;
        }
        return skill.CheckCanPetSkillUpgrade().success;
    }
}

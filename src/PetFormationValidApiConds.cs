/// <summary>
/// Formation entry: flags an open formation with an open, empty eye while a free pet could fill it.
/// </summary>
public class PetFormationValidApiConds : SystemAPICondBaseModel
{
    PetFormationModel formation;

    protected override bool DoExecute()
    {
        formation = datum as PetFormationModel;
        if (formation == null || !formation.unlock || formation.eyeList == null)
        {
            return false;
        }
        if (!formation.eyeList.Exists(x => x != null && x.unlock && !x.hasPet))
        {
            return false;
        }
        return PetService.mPetModelSet.FindModel(x => x.isFree && !x.isDead) != null;
    }
}

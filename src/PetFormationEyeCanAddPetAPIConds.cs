/// <summary>
/// Formation eye entry: flags an open, empty eye while a free pet could fill it.
/// </summary>
public class PetFormationEyeCanAddPetAPIConds : SystemAPICondBaseModel
{
    PetFormationEyeModel eye;

    protected override bool DoExecute()
    {
        eye = datum as PetFormationEyeModel;
        if (eye == null || !eye.unlock || eye.hasPet)
        {
            return false;
        }
        return PetService.mPetModelSet.FindModel(x => x.isFree && !x.isDead) != null;
    }
}

/// <summary>
/// Pet entry: flags a free, living pet while a pet fights and no pet stands by as substitute.
/// </summary>
public class PetCanSubstituteAPIConds : SystemAPICondBaseModel
{
    PlayerPetModel pet;

    protected override bool DoExecute()
    {
        pet = datum as PlayerPetModel;
        if (pet == null || !pet.isFree || pet.isDead)
        {
            return false;
        }
        return PetService.GetFightPet() != null && PetService.GetSubstitutePet() == null;
    }
}

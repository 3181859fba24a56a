/// <summary>
/// Pet entry: flags a free, living pet while no pet fights.
/// </summary>
public class PetCanFightAPIConds : SystemAPICondBaseModel
{
    PlayerPetModel pet;

    protected override bool DoExecute()
    {
        pet = datum as PlayerPetModel;
        if (pet == null || !pet.isFree || pet.isDead)
        {
            return false;
        }
        return PetService.GetFightPet() == null;
    }
}

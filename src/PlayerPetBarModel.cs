/*
 * Pet slot record filled from server data: SetPetBar converts the unlock flag to a bool and stores
 * the pet guid.
 */
using GameSprotoType;

[InstModel("PlayerPetBarModel", typeof(int), true)]
public class PlayerPetBarModel : ModelBase
{
    public bool isUnlock;
    public string petUid;
    public PlayerPetModel pet;
    public void SetPetBar(pet_item data)
    {
        this.isUnlock = MathHelper.SwitchIntToBool((int)data.is_unlock);
        this.petUid = data.pet_guid;
    }
}

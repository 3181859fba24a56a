
//ŋÉŌÔÄÃīōŌÂ°ÉŧōģōÎå
public class FashionClothesAPIConds : SystemAPICondBaseModel
{
    FashionModel fashion;

    protected override bool DoExecute()
    {
        fashion = datum as FashionModel;
        // Only a clothing fashion for the player's own career that is not permanently unlocked
        // qualifies. The answer then comes from unlockConsume3.IsValid, and a null unlockConsume3
        // gives false.
        if (fashion != null && fashion.career == ZoneObjectService.selfCareer &&
            fashion.equipPos == (int)EEquipPosDef.E_EQUIP_TYPE_Cloth && fashion.nowUnclockState != NowUnclockState.UnLock_Permanent)
        {
            if (fashion.unlockConsume3 != null)
            {
                return fashion.unlockConsume3.IsValid();
            }
        }

        return false;
    }
}

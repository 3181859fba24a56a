
//ŋÉŌÔÄÃīōŌÂ°ÉŧōģōÎåÎŠÉý¼Ķ×ŠĖŽ
public class FashionClothesStateChangeAPIConds : SystemAPICondBaseModel
{
    FashionModel fashion;

    protected override bool DoExecute()
    {
        fashion = datum as FashionModel;
        // For a clothing fashion of the player's own career the result is isStateChangeToUnlock.
        // Other slots, careers or datum types give false.
        if (fashion != null && fashion.career == ZoneObjectService.selfCareer &&
            fashion.equipPos == (int)EEquipPosDef.E_EQUIP_TYPE_Cloth)
        {
            return fashion.isStateChangeToUnlock;
        }

        return false;
    }
}

/// <summary>
/// Bag entry: flags equipment the player can put on that scores higher than what the part wears.
/// </summary>
public class PackagePutOnAPIConds : SystemAPICondBaseModel
{
    PlayerEquipmentModel equip;

    protected override bool DoExecute()
    {
        equip = datum as PlayerEquipmentModel;
        if (equip == null)
        {
            var cell = datum as PackageItemModel;
            equip = cell != null ? cell.asEquip : null;
        }
        if (equip == null || equip.equipped || !equip.CheckCanPutOn().success)
        {
            return false;
        }
        return equip.TotalScore > Singleton<EquipmentService>.instance.GetPartScoreByPartId(equip.equipPart);
    }
}

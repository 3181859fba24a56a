
/// <summary>
/// Reports isCanUpgrade for an unlocked stone hole that already holds a stone, that is, one whose
/// stoneId is non-zero.
/// </summary>
public class EquipHoleInlayCanUpAPICond : SystemAPICondBaseModel
{
    StoneHoleModel hole;

    protected override bool DoExecute()
    {
        hole = datum as StoneHoleModel;
        if (hole == null || hole.isLock)
        {
            return false;
        }

        if (hole.stoneId == 0)
            return false;

        return hole.isCanUpgrade;
    }
}


/// <summary>
/// ŲÕÍ¨ŋÉŌÔÉúÄŋĘĮ·ņųĩŋÉŌÔ°ÎŨŠ
/// </summary>
public class GemInlayAPIConds : SystemAPICondBaseModel
{
    PlayerGemStoneModel gem;
    PlayerGemStoneModel gemInHole;
    StoneHoleModel hole;
    
    protected override bool DoExecute()
    {
        gem = datum as PlayerGemStoneModel;

        // The hole is read from EquipmentService.curHole rather than from the datum, so the same
        // gem can give different results for different holes.
        hole = EquipmentService.curHole;

        if (hole == null || gem == null)
        {
            return false;
        }

        gemInHole = hole.item;

        long countInPocket = PackageService.GetItemCountById(gem.cfgId, itemBindType.all, true);

        if (countInPocket == 0)
        {
            return false;
        }

        // Holes already holding a stone give false. An empty hole accepts the gem only if the
        // gem's uid is in the package, its subType is non-zero and listed in the hole's
        // typeIdList, and isMeetInlayLv holds.
        if (hole.stoneId == 0)
        {
            if (PackageService.GetItem(gem.uid) == null)
            {
                return false;
            }

            if (hole.typeIdList.Contains(gem.subType) && gem.subType != 0 && gem.isMeetInlayLv)
            {
                return true;
            }
        }
        
        return false;
    }
}

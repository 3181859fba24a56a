/*
 * Summarises a whole equipment part for stone work. It walks the part's holes, skips locked ones,
 * and returns true as soon as an unlocked hole reports isCanInlay or isCanUpgrade. Unlike the
 * per-hole checks, it does not look at stoneId itself.
 */
using System.Collections.Generic;

/// <summary>
/// ŋÉŌÔ ŧōŋÉĘĮ°ÎŨŠ ŋÉŌÔžÁŋŲŧō°ÎŨŠ Ž°ŋÉŌÔŨŠåģ
/// </summary>
public class EquipSetAPIByInlayConds : SystemAPICondBaseModel
{
    EquipPartsSortDef partInfo;
    List<StoneHoleModel> holeList;

    protected override bool DoExecute()
    {
        partInfo = datum as EquipPartsSortDef;

        if (partInfo == null)
        {
            return false;
        }

        holeList = partInfo.holeList;

        if (holeList.Count > 0)
        {
            for (int i = 0; i < holeList.Count; i++)
            {
                if (holeList[i].isLock)
                {
                    continue;
                }

                if (holeList[i].isCanInlay || holeList[i].isCanUpgrade)
                {
                    return true;
                }
            }
        }

        return false;
    }
}

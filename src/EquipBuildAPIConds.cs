/*
 * Decides whether an equipment part can be ranked up or strengthened with the items in the
 * package. Ranking is tried first and uses the next rank model's rankConsume. Strengthening uses
 * the next strengthen model's strenConsume. Both go through MeetConsume, which needs every listed
 * item to pass IsItemMeetRequire.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// ŋÉŌÔžÁ·ŋ
/// </summary>
public class EquipBuildAPIConds : SystemAPICondBaseModel
{
    PlayerEquipmentModel equip;
    EquipPartsSortDef partInfo;

    PlayerEquipmentRankModel nextRankModel;
    PlayerEquipmentStrengthModel nextStrenModel;

    List<ItemInfoModel> consumeList = new List<ItemInfoModel>();//é|ļß·ŋÄŋĮ°ÖÃģÉąūĢŽéŋ·ŋÔ§“īŨŠÆæ”…»÷óŌķĮĩÄ

    protected override bool DoExecute()
    {
        partInfo = datum as EquipPartsSortDef;
        if (partInfo != null)
        {
            // A current strengthen model whose rankLimit is -1 disables the check outright.
            if (partInfo.strenModel != null && partInfo.strenModel.rankLimit == -1)
            {
                return false;
            }

            nextRankModel = partInfo.nextRankModel;
            nextStrenModel = partInfo.nextStrenModel;

            if (partInfo.CheckCanRank().success && partInfo.isCanRank)
            {
                return CheckMeetRankConsum();
            }
            else if (partInfo.CheckCanStren().success && partInfo.isCanStren)
            {
                //Ôé“Ŋ·ŋŋÉŌÔžÁ·ŋÒ»ļöÖŪŧᤴÖÃ69##
                if (SystemService.GetGroup((int)enSystemIdDefine.Equipment).GetAPIModelByBit(1).apiValid)
                {
                    // While API bit 1 of the Equipment system group is valid, strengthening
                    // reports false here even when the items suffice.
                    return false;
                }
                return CheckMeetStrenConsum();
            }
        }

        return false;
    }

    bool CheckMeetRankConsum()
    {
        // The list is reset to null so that a missing next model or an empty rankConsume reaches
        // MeetConsume as no cost.
        consumeList = null;

        if (nextRankModel != null && nextRankModel.rankConsume != null && nextRankModel.rankConsume.Count > 0)
        {
            consumeList = nextRankModel.rankConsume;
        }

        return MeetConsume(consumeList);
    }

    bool CheckMeetStrenConsum()
    {
        consumeList = null;

        if (nextStrenModel != null && nextStrenModel.strenConsume != null && nextStrenModel.strenConsume.Count > 0)
        {
            consumeList = nextStrenModel.strenConsume;
        }

        return MeetConsume(consumeList);
    }

    bool MeetConsume(List<ItemInfoModel> list)
    {
        // A null list means no cost and counts as met. This is how a missing next model or an
        // empty consume list ends as true.
        if (list == null)
        {
            return true;
        }

        for (int i = 0, iLen = list.Count; i < iLen; i++)
        {
            ItemInfoModel item = list[i];

            long lCount = PackageService.IsItemMeetRequire(item.itemId, item.itemCount, item.bindType);

            if (lCount != 0)
                return false;
        }

        return true;
    }
}

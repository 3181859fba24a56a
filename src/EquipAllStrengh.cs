/*
 * Decides whether the one-key strengthen action has a target. The part passed in acts only as a
 * gate. All equipment parts are then ordered by strengthen level and cfgId, and the first part
 * that cannot rank and passes CheckCanStren becomes the candidate. If none qualifies, the gate
 * part itself is checked.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// ŌŧžüūÚŌÂžÁ·ŋÉĖįĐÆ·ĘÇ·ņŋÉŌÔžĶļŋ
/// </summary>
public class EquipAllStrengh : SystemAPICondBaseModel
{
    private EquipPartsSortDef partInfo;//ÉúŨå15204Îģ##

    private PlayerEquipmentStrengthModel nextStrenModel;
    private List<ItemInfoModel> consumeItems;

    protected override bool DoExecute()
    {
        partInfo = datum as EquipPartsSortDef;

        // A gate part that can rank, or is fully maxed, turns the whole check off even when other
        // parts could still strengthen.
        if (partInfo == null || partInfo.isCanRank || partInfo.isStrenAndRankMax)//ĮÇ·ņŋÉŌÔđĖ°Ý
        {
            return false;
        }

        List<EquipPartsSortDef> equipPartSetList = EquipmentService.mEquipmentPartSet.GetAllModels();
        
        //ŨîģŲ˛ŋžþŋÉŧõŌŧžüūÚŌÂžÁ·ŋ Ð賏ÔōžĶļŋ
        if (equipPartSetList.Count > 0)
        {
            // The list returned by GetAllModels is sorted in place in ascending order. For
            // example, parts at strengthen levels 3 (cfgId 2), 3 (cfgId 1) and 5 are tried as
            // cfgId 1, then cfgId 2, then the level-5 part.
            equipPartSetList.Sort(delegate(EquipPartsSortDef l, EquipPartsSortDef r) 
            {
                //ŅĄŌ»ąūžÁ·ŋŨŨÅäĀĩļß ŌŋĘžđĖ°Ý
                if (l.strenLv > r.strenLv)
                {
                    return 1;
                }
                else if (l.strenLv < r.strenLv)
                {
                    return -1;
                }
                //ŋŠĘžļĩšÃĩÄēŋ·ÖÆô¶ŊđĖ°Ý
                else
                {
                    if (l.cfgId > r.cfgId)
                    {
                        return 1;
                    }
                    else if (l.cfgId < r.cfgId)
                    {
                        return -1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            });
            for (int i = 0; i < equipPartSetList.Count; i++)
            {
                //ēŧŋÉŌÔđęŧ°
                if (equipPartSetList[i].isCanRank)
                {
                    continue;
                }

                OperationResult result = equipPartSetList[i].CheckCanStren();

                if (result.success)
                {
                    partInfo = equipPartSetList[i];
                    break;
                }
            }
        }

        //ŋŠĘžžģō÷
        if (partInfo != null && partInfo.CheckCanStren().success)
            return true;

        return false;
    }
}

/*
 * Shows the stone score for an equipment datum and lists the part's filled holes through the stone
 * item adapter. The comparison follows the other score sections: an unequipped item against the
 * item worn on the part, or the worn item against another item shown by the parent window.
 */
using System.Collections.Generic;
using UnityEngine;

public class TipsWin_EquipTips_Stone : FragmentModel
{
    public LabelModel lab;
    public TipsWin_EquipTips_Stone_Item_Adapter adapter;
    public UISprite upSprite;
    public UISprite downSprite;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        SetGameObjectState(upSprite, false);
        SetGameObjectState(downSprite, false);
        int totalScore = 0;
        var equip = datum as PlayerEquipmentModel;
        if (equip != null)
        {
            EquipPartsSortDef part = null;
            if (equip.sysPlayer != null)
            {
                part = equip.sysPlayer.GetPartById(equip.equipPart);
            }
            else
            {
                part = Singleton<EquipmentService>.instance.GetPartById(equip.equipPart);
            }
            if (part != null)
            {
                // The hole list comes from the part; the adapter keeps only holes that hold an
                // item.
                adapter.SetParam(part.holeList);

                if (!equip.equipped)
                {
                    if (part.equip != null)
                    {
                        // Unequipped: StoneScore 50 against a worn score of 40 shows the up arrow;
                        // no comparison is made when the part has no equip.
                        SetGameObjectState(upSprite, equip.StoneScore > part.PartEquipStoneScore);
                        SetGameObjectState(downSprite, equip.StoneScore < part.PartEquipStoneScore);
                    }
                    totalScore = equip.StoneScore;
                }
                else if (equip.equipped)
                {
                    // For the equipped copy, the label shows the part's StoneScore, and arrows
                    // appear only when the parent window shows another item.
                    if (parentWindow.datum != datum)
                    {
                        PlayerEquipmentModel equip2 = parentWindow.datum as PlayerEquipmentModel;
                        SetGameObjectState(upSprite, part.PartEquipStoneScore > equip2.StoneScore);
                        SetGameObjectState(downSprite, part.PartEquipStoneScore < equip2.StoneScore);
                    }
                    totalScore = part.PartEquipStoneScore;
                }
            }
            else
            {
                // With no part, the adapter gets null, which empties its data, so stale rows from
                // a previous datum are cleared.
                adapter.SetParam(null);
            }
        }
        SetLabelData(lab, new List<object>() { totalScore });
    }

}

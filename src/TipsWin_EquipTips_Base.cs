/*
 * Shows the base attribute score for an equipment datum and passes its showBaseAttrList to the
 * attribute adapter. When the datum is not equipped, its score is compared with the item currently
 * on the same part. When it is equipped and the parent window shows a different item, the worn
 * score is compared with that item's score instead. The up and down sprites mark the result.
 */
using System.Collections.Generic;
using UnityEngine;

public class TipsWin_EquipTips_Base : FragmentModel
{
    public LabelModel baseScoreLab;
    public TipsWin_EquipTips_Base_AttrItem_Adapter adapter;
    public UISprite upSprite;
    public UISprite downSprite;

    public int minHeight = 50;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        // Both arrows start hidden, so they stay hidden when scores are equal or no comparison
        // applies.
        SetGameObjectState(upSprite, false);
        SetGameObjectState(downSprite, false);
        var totalScore = 0;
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
                // Unequipped item: for example, BasicScore 120 against a worn score of 100 shows
                // the up arrow; nothing is compared when the part has no equip.
                if (!equip.equipped)
                {
                    if (part.equip != null)
                    {
                        SetGameObjectState(upSprite, equip.BasicScore > part.PartEquipBasicScore);
                        SetGameObjectState(downSprite, equip.BasicScore < part.PartEquipBasicScore);
                    }
                    totalScore = equip.BasicScore;
                }
                else if (equip.equipped)
                {
                    // The equipped copy is compared with the parent window's datum only when that
                    // datum is another item. For example, worn 100 against the other item's 150
                    // shows the down arrow.
                    if (parentWindow.datum != datum)
                    {
                        PlayerEquipmentModel equip2 = parentWindow.datum as PlayerEquipmentModel;
                        SetGameObjectState(upSprite, part.PartEquipBasicScore > equip2.BasicScore);
                        SetGameObjectState(downSprite, part.PartEquipBasicScore < equip2.BasicScore);
                    }
                    totalScore = part.PartEquipBasicScore;
                }
            }
            // The attribute list is passed even when no part was found, and then the score label
            // shows 0.
            adapter.SetParam(equip.showBaseAttrList);
        }
        SetLabelData(baseScoreLab, new List<object>() { totalScore });
    }

}

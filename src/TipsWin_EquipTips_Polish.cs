/*
 * Shows the polish score for an equipment datum and lists its fixed and random entries through the
 * adapter. Like the other score sections, an unequipped item is compared with the item worn on the
 * same part. An equipped item is compared with the parent window's datum when that is another
 * item. The up or down sprite marks the result.
 */
using System.Collections.Generic;
using UnityEngine;

public class TipsWin_EquipTips_Polish : FragmentModel
{
    public LabelModel lab;
    public TipsWin_EquipTips_Polish_Item_Adapter adapter;
    public UISprite upSprite;
    public UISprite downSprite;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        // Both arrows are hidden first, so they stay hidden for equal scores or when no comparison
        // applies.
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
                // Unequipped item: for example, SoulScore 80 against a worn score of 90 shows the
                // down arrow; the label shows the item's own score.
                if (!equip.equipped)
                {
                    if (part.equip != null)
                    {
                        SetGameObjectState(upSprite, equip.SoulScore > part.PartEquipSoulScore);
                        SetGameObjectState(downSprite, equip.SoulScore < part.PartEquipSoulScore);
                    }
                    totalScore = equip.SoulScore;
                }
                else if (equip.equipped)
                {
                    // For the equipped copy, the label shows the part's score, and arrows appear
                    // only when the parent window is showing another item.
                    if (parentWindow.datum != datum)
                    {
                        PlayerEquipmentModel equip2 = parentWindow.datum as PlayerEquipmentModel;
                        SetGameObjectState(upSprite, part.PartEquipSoulScore > equip2.SoulScore);
                        SetGameObjectState(downSprite, part.PartEquipSoulScore < equip2.SoulScore);
                    }
                    totalScore = part.PartEquipSoulScore;
                }
            }
            // Fixed and random entries are passed whenever the datum is equipment, even if no part
            // is found.
            adapter.SetParam(equip.fixedEntryList, equip.randomEntryList);
        }
        SetLabelData(lab, new List<object>() { totalScore });
    }
}

/*
 * Shows the total score for an equipment datum and fills the gem hole adapter with the part's hole
 * list. The comparison follows the other score sections: an unequipped item against the item worn
 * on the part, or the worn item against another item shown by the parent window.
 */
using UnityEngine;

public class TipsWin_EquipTips_ScoreAndGem : FragmentModel
{
    public LabelModel scoreLab;
    public TipsWin_EquipTips_GemItem_Adapter adapter;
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
                // The gem holes come from the part, not from the datum, and are left unchanged
                // when no part is found.
                adapter.SetParam(part.holeList);

                if (!equip.equipped)
                {
                    if (part.equip != null)
                    {
                        // Unequipped: TotalScore 300 against a worn score of 300 leaves both
                        // arrows hidden.
                        SetGameObjectState(upSprite, equip.TotalScore > part.PartEquipTotalScore);
                        SetGameObjectState(downSprite, equip.TotalScore < part.PartEquipTotalScore);
                    }
                    totalScore = equip.TotalScore;
                }
                else if (equip.equipped)
                {
                    // For the equipped copy, the label shows the part's TotalScore, and the arrows
                    // compare it with the parent's datum only when that datum is a different item.
                    if (parentWindow.datum != datum)
                    {
                        PlayerEquipmentModel equip2 = parentWindow.datum as PlayerEquipmentModel;
                        SetGameObjectState(upSprite, part.PartEquipTotalScore > equip2.TotalScore);
                        SetGameObjectState(downSprite, part.PartEquipTotalScore < equip2.TotalScore);
                    }
                    totalScore = part.PartEquipTotalScore;
                }
            }
        }
        // Unlike the other sections, the score is set as a plain string rather than as a list of
        // format arguments.
        SetLabelData(scoreLab, totalScore.ToString());
    }


}

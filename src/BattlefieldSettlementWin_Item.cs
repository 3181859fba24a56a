/*
 * Renders one player's battle result row. Its background marks self, teammate or enemy. It shows
 * the career icon and name, a score line chosen by the outcome, the out-fight count and
 * percentage, and the fight value.
 */
using System.Collections.Generic;
using UnityEngine;

public class BattlefieldSettlementWin_Item : UIViewModelBase {
    public UIWidget selfBg;
    public UIWidget teamBg;
    public UIWidget enemyBg;

    public UISprite careerIcon;
    public LabelModel nameLab;

    public LabelModel scoreLab;

    public LabelModel outLab;
    public LabelModel fightScoreLab;
    
    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        PvpPlayerResultModel data = liteDatumAs<PvpPlayerResultModel>();
        if (data != null)
        {
            if(data.isSelf)
            {
                // Only the self background is switched on here; the team and enemy backgrounds
                // keep whatever state they had.
                selfBg.gameObject.SetActive(true);
            }else
            {
                teamBg.gameObject.SetActive(data.isFriend);
                enemyBg.gameObject.SetActive(!data.isFriend);
            }

            string iconName = data.careerDef != null ? data.careerDef.icon : string.Empty;

            // The sprite name is assigned only when it differs from the current one; a missing
            // career definition clears it.
            if (!careerIcon.spriteName.Equals(iconName))
            {
                careerIcon.spriteName = iconName;
            }

            nameLab.SetTextByStr(data.name);
            
            if(data.isFail)
            {
                // Text 270405, 270406 or 270407 is chosen by fail, victory or tied, each with
                // total and gained points. If none is set, the label keeps its previous text.
                scoreLab.SetText(270405,new List<object>{ data.totalPoint,data.getPoint});
            }else if(data.isVictory)
            {
                scoreLab.SetText(270406, new List<object> { data.totalPoint, data.getPoint });
            }else if(data.isTied)
            {
                scoreLab.SetText(270407, new List<object> { data.totalPoint, data.getPoint });
            }
            
            outLab.SetText(270408, new List<object> { data.outFight, data.outPercent });
            fightScoreLab.SetText(270409, new List<object> { data.fight });
        }
    }
}

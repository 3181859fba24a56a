/*
 * Shows the role's name and uid from the datum ZoneObject. The honorific, title, achievement score
 * as current and max, and PK value come from services and belong to the local player. With no
 * ZoneObject nothing is drawn.
 */
using System.Collections.Generic;

//角色信息 包括 名字，称位，id，成就，称号
public class RoleInfo : FragmentModel
{
    public LabelModel lblName;
    public LabelModel lblId;
    public LabelModel lblChengWei;
    public LabelModel lblChengHao;
    public LabelModel lblAchievement;
    public LabelModel lblPKValue;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        ZoneObject zo = this.datumAs<ZoneObject>();
        if(zo != null)
        {
            SetLabelData(lblName, zo.cName);
            SetLabelData(lblId, zo.uid);
            if(ChengWeiService.gCurrChengWei != null)
            {
                SetLabelData(lblChengWei, ChengWeiService.gCurrChengWei.nameText);
                SetLabelColor(lblChengWei, ChengWeiService.gCurrChengWei.color);
            }
            else
            {
                // Clearing the label keeps an earlier honorific from staying on screen; its color
                // is left as it was.
                SetLabelData(lblChengWei, string.Empty);
            }
            if(TitleService.curShowTitle != null)
            {
                SetLabelData(lblChengHao, TitleService.curShowTitle.nameText);
                SetLabelColor(lblChengHao, TitleService.curShowTitle.nameColor);
            }
            else
            {
                SetLabelData(lblChengHao, string.Empty);
            }
            SetLabelData(lblAchievement, new List<object>() { AchievementService.cur_TotalScores, AchievementService.max_TotalScores });

            SetLabelData(lblPKValue, ZoneObjectService.GetSelfPKValue().ToString());
            var pkModel = ZoneObjectService.GetSelfPKValueModel();
            // Without a PK model the label keeps its last color.
            if(pkModel!= null)
            {
                SetLabelColor(lblPKValue, pkModel.colorId);
            }
        }
    }
}

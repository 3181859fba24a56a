/*
 * Shows one extra-award box. On view update it sets the box icon and places the box horizontally
 * at goods_count × 70; for example, 5 goods gives x = 350. On click it makes the panel visible and
 * fills the tip label with the reward count.
 */
using UnityEngine;
using System.Collections.Generic;
/// <summary>
///  额外奖励Item
/// </summary>
public class CarryWin_ExtraAwardItem : UIViewModelBase
{
    public UISprite box_Icon;
    public LabelModel tips;
    public GameObject tipParents;
    public UIPanel panel;
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        GangCarryExtraAwardsModel model = datumAs<GangCarryExtraAwardsModel>();
        if (model == null)
        {
            return;
        }
        SetIcon(box_Icon, model.icon);

        transform.localPosition = new Vector3((float)(model.goods_count * 70),0,0);
    }

    protected override void OnClick()
    {
        base.OnClick();
        GangCarryExtraAwardsModel model = datumAs<GangCarryExtraAwardsModel>();
        if (model == null)
        {
            return;
        }
        panel.alpha = 1;
        // tipsId selects the text template, and awardCount fills its single argument. awardCount
        // is written when the server pushes extra-award updates.
        SetLabelData(tips, model.tipsId, new List<object>() { model.awardCount });
        SetGameObjectState(tipParents, true);
    }
}

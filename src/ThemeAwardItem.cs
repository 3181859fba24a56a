/*
 * Shows one award item's count and icon, and on click opens the item's tip with the configured
 * showOperation. With no ItemInfoModel bound, both the update and the click do nothing.
 */
using UnityEngine;

public class ThemeAwardItem : UIViewModelBase
{
    public LabelModel countLab;

    public UISprite awardicon;

    public UIPropService.PROP_SHOW_OPERATION showOperation;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        ItemInfoModel model = this.liteDatumAs<ItemInfoModel>();
        if (model == null) {
            return;
        }

        // The count is shown as its plain string, without group separators.
        SetLabelData(countLab, model.itemCount.ToString());

        SetSprite(awardicon,model.GetItemIcon());
    }

    #region 响应事件
    protected override void OnClick()
    {
        base.OnClick();
        ItemInfoModel model = this.liteDatumAs<ItemInfoModel>();
        if (model == null)
        {
            return;
        }
        UIDefWinService.ShowPropTips(showOperation, model.item);
    }
    #endregion
  
}

using System.Collections.Generic;

/// <summary>
/// One item of an explanation or cost line (its liteDatum, an ItemInfoModel): the item's icon and
/// the count.
/// </summary>
public class BattleExplainAwardItem : UIViewModelBase
{
    public UISprite icon;
    public LabelModel countLab;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        ItemInfoModel info = liteDatumAs<ItemInfoModel>();
        SetGameObjectState(icon, info != null && info.item != null);
        if (info == null)
        {
            SetLabelData(countLab, string.Empty);
            return;
        }
        if (info.item != null)
        {
            UIService.SetIcon(icon, info.item.icon);
        }
        SetLabelData(countLab, new List<object>() { info.itemCount });
    }
}

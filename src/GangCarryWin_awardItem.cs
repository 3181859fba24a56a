/// <summary>
/// Shows one award entry. It binds the item to the prop view, writes the count into both the number
/// and high labels, and shows exactly one of them: high when the count reaches
/// FMA_GangCarrySpecialAwardCount and the item id equals the one id checked, number otherwise.
/// Clicking opens item tips using the configured showType.
/// </summary>
public class GangCarryWin_awardItem :UIViewModelBase
{
	public Package_PropItem prop;
    public LabelModel number;
    public LabelModel high;
    public UIPropService.PROP_SHOW_OPERATION showType;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var model = this.liteDatumAs<ItemInfoModel>();
        if (model != null)
        {
            prop.datum = model.item;
            SetLabelData(number,model.itemCount.ToString());
             SetLabelData(high, model.itemCount.ToString());
            SetGameObjectState(number, model.itemCount < Formula.FMA_GangCarrySpecialAwardCount || model.itemId != 20005 ); //金币
            SetGameObjectState(high, model.itemCount >= Formula.FMA_GangCarrySpecialAwardCount && model.itemId.Equals(20005)); //金币
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
         var model = this.liteDatumAs<ItemInfoModel>();
        if (model != null)
        {
        UIDefWinService.ShowPropTips(showType, model.item);
        }

    }
}

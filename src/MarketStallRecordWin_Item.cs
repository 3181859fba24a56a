/*
 * Row for one deal record: a description built from the item's quality colour, name and count,
 * then the buyer's icon and name and the income's coin icon and amount.
 */
using System.Collections.Generic;

public class MarketStallRecordWin_Item : WrapContentItemView
{
    public UISprite playerIcon;
    public LabelModel nameLab;
    public LabelModel descLab;
    public UISprite incomeIcon;
    public LabelModel incomeLab;
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        MarketStallDealInfoModel model = datumAs<MarketStallDealInfoModel>();
        if (model != null)
        {
            ItemModelBase item = ItemService.FindElseCreateItemCfg(model.stallCfg.itemId);
            // If no item config is found, descLab is left as it was.
            if (item != null)
            {
                SetLabelData(descLab, new List<object>() { item.QuaDef.hexColorStr, model.itemName, model.count });
            }
            SetSprite(playerIcon, model.careerIconS);
            SetLabelData(nameLab, model.buyName);
            SetSprite(incomeIcon, model.coinIcon);
            SetLabelData(incomeLab, model.income.ToString());
        }
    }
}

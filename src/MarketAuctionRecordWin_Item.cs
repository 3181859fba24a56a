using System.Collections.Generic;
using UnityEngine;

// Bind for ViewItem on [MarketAuctionRecordWin_Item] auto generated, Do not Edit it

public class MarketAuctionRecordWin_Item : WrapContentItemView
{
    public UISprite playerIcon;
    public LabelModel nameLab;
    public LabelModel descLab;
    public UISprite incomeIcon;
    public LabelModel incomeLab;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        MarketAuctionDealInfoModel data = this.datumAs<MarketAuctionDealInfoModel>();

        if (data != null)
        {
            ItemModelBase info = ItemService.FindElseCreateItemCfg(data.auctionCfgItem.itemId);

            if (info != null)
            {
                SetLabelData(descLab, new List<object>() { info.QuaDef.hexColorStr, data.itemName, data.count});
           
            }
            SetSprite(playerIcon, data.careerIconS); 
            SetLabelData(nameLab, data.playerName);

            SetSprite(incomeIcon, data.coinIcon);
            SetLabelData(incomeLab, data.income.ToString());
        }
    }
}

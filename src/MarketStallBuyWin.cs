/*
 * Window for buying some quantity of one stall listing. OnOpen takes the listing, the page it came
 * from and a BuyType out of the intent, and DoUpdateView pushes the listing into the item view and
 * the number input. Every change of the number recomputes the total cost against what the player
 * holds. The buy button sends the purchase, and then re-requests the list the window was opened
 * from and closes.
 */
using UnityEngine;

public class MarketStallBuyWin : WindowModel
{
    public Package_PropItem propItem;
    public NumberInputView numInput;
    public CoinPanel haveCoin;
    public CoinPanel totalPrice;
    private int curPage;
    private UIDefWinService.BuyType buyType;
    protected override void Awake()
    {
        base.Awake();
        if(numInput != null)
        {
            // Paired with the removal in DoOnDestroy so the input never calls back into a
            // destroyed window.
            numInput.onNumberChanged += OnMoneyChangeEvt;
        }
    }
    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        if (numInput != null)
        {
            numInput.onNumberChanged -= OnMoneyChangeEvt;
        }
    }
    void OnOpen()
    {
        // With no intent, datum, curPage and buyType keep whatever values they already had.
        if (intent != null)
        {
            datum = intent.GetValue<MarketStallItemModel>("BuyItem"); 
            curPage = intent.GetValue<int>("curPage");
            buyType = intent.GetValue<UIDefWinService.BuyType>("BuyType");
        }
    }
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        MarketStallItemModel model = datumAs<MarketStallItemModel>();
        if (model != null)
        {
            propItem.datum = model.item;
            propItem.UpdatePropName();
            propItem.ShowNum();
            numInput.SetValue(1, 1, model.count);
        }
        // Runs even without a listing; OnMoneyChangeEvt then does nothing itself.
        OnMoneyChangeEvt();
    }
    void OnMoneyChangeEvt()
    {
        MarketStallItemModel model = datumAs<MarketStallItemModel>();
        if (model != null)
        {
            // Total is quantity times unit price in the stall's currency item, e.g. curr 3 and
            // price 50 give 150.
            ItemInfoModel cost = new ItemInfoModel(model.stallCfgModel.useItemId, numInput.curr * model.price, itemBindType.all);
            UIPropService.SetCoinConsumeAndHave(totalPrice, haveCoin, cost, false, true);
        }
    }
    void OnClickBuyBtn(ButtonModel btn)
    {
        MarketStallItemModel model = datumAs<MarketStallItemModel>();
        if (model != null)
        {
            // The quantity is cast to int here, while the cost above multiplies curr as it is.
            Singleton<MarketService>.instance.QuestStallBuyItem(model.uid, curPage, (int)numInput.curr, model.cfgId, model.price,
                delegate () 
                {
                    // buyType from the intent picks which list is re-requested, so the list the
                    // window came from shows the new stock.
                    if (buyType == UIDefWinService.BuyType.InFollowItem)
                    {
                        Singleton<MarketService>.instance.QuestStallFollowDetailList(curPage);
                    }
                    else
                    {
                        Singleton<MarketService>.instance.QuestStallDetailInfo(model.cfgId, curPage);
                    }         
                    UIDefWinService.ShowPopHintByTextId(320104);
                    CloseSelf();
                },
                delegate ()
                {
                    Singleton<MarketService>.instance.QuestStallDetailInfo(model.cfgId, curPage);
                    CloseSelf();
                });
        }
    }
}

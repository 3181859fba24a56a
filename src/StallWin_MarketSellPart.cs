/*
 * Shows the bag item picked for sale with its name, description, a price-change arrow and a count,
 * plus the total price for that count. Clicking an item sets curItem and the count board's range
 * from the item's count; count changes reprice through curMarketItem, giving 0 while it is null.
 * The held amount of the market currency, bound or not, is shown on Awake and on each package
 * change, and a sell success shows a hint and resets the part.
 */
using UnityEngine;

public class StallWin_MarketSellPart : UIViewModelBase
{
    public LabelModel itemName;
    public LabelModel itemDesc;

    public UISprite twistArrow;
    public LabelModel twistingLbl;

    public ModifyCountBoard itemCount;

    public LabelModel totalPrice;
    public LabelModel curHave;

    PlayerMarketItemModel curMarketItem; //当前市场物品，批发价
    ItemModelBase curItem; //当前点击道具book里的model，零售价
    /// <summary>
    /// The count picked, set by the count board and by the step buttons, which clamp it to
    /// 0..curItem.count.
    /// </summary>
    long curItemCount; //拥有该道具数量

    protected override void Awake()
    {
        base.Awake();
        EventService.GSResponseEvents.OnMarketSellItemSucceedEvt += OnSellItem;
        PackageService.mPackageItemModelSet.onDataChangeEvts += SetCurrency;
        InitWin();
        SetCurrency();
        itemCount.SetCurCountChangeEvt(SetCurCountChangeEvt);
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        EventService.GSResponseEvents.OnMarketSellItemSucceedEvt -= OnSellItem;
        PackageService.mPackageItemModelSet.onDataChangeEvts -= SetCurrency;
    }

    void InitWin()
    {
        curItem = null;
        curMarketItem = null;

        SetItemInfo();
        SetItemCount(0);
    }

    //设置当前货币(用于出售的黄金数量), 服务器下发数值
    void SetCurrency()
    {
        //当前用于购买的道具数量即为当前拥有的货币
        curHave.SetTextByStr(PackageService.GetItemCountById(Formula.FMA_MARKET_CONSUME_ITEMID, itemBindType.all, true).ToString());
    }

    public void OnMarketSellItemClicked(ItemModelBase item)
    {
        // Clicking the same item again leaves the count board as it is.
        if (curItem == item)
        {
            return;
        }
        curItem = item;
        SetItemInfo();
        itemCount.SetRange(1, 1, curItem.count);
    }

    void SetCurCountChangeEvt()
    {
        long new_count = itemCount.curCount;
        curItemCount = new_count;
        long total_price = curMarketItem != null ? curMarketItem.calcPrice(curItemCount) : 0;
        totalPrice.SetTextByStr(total_price.ToString());
    }

    void SetItemInfo()
    {
        string item_name = string.Empty;
        string item_desc = string.Empty;
        if (curItem != null)
        {
            if (curItem.nameText != null)
            {
                item_name = curItem.nameText.finalText;
            }

            if (curItem.descText != null)
            {
                item_desc = curItem.descText.finalText;
            }
        }

        itemName.SetTextByStr(item_name);
        itemDesc.SetTextByStr(item_desc);

        // gap is the signed price change, and 0 hides arrow and label; e.g. gap -15 with oriPrice
        // 300 shows the green arrow and the percentage GetPercentage gives for 15 of 300.
        int twisting_value = curMarketItem != null ? curMarketItem.gap : 0;
        bool active = (twisting_value != 0);
        NGUITools.SetActive(twistArrow.gameObject, active);
        NGUITools.SetActive(twistingLbl.gameObject, active);
        if (active)
        {
            bool is_up = twisting_value > 0;
            // The arrow and colour carry the sign, so only the size of the change goes into the
            // percentage.
            int fraction = is_up ? twisting_value : -twisting_value;
            int denominator = curMarketItem.oriPrice;
            twistArrow.spriteName = is_up ? StallWin_MarketItem.redArrow : StallWin_MarketItem.greenArrow;
            twistingLbl.SetTextByStr(string.Format("{0}%", MathHelper.GetPercentage(fraction, denominator)));
            twistingLbl.label.color = is_up ? Color.red : Color.green;
        }
    }

    //设置购买数量
    void SetItemCount(long count)
    {
    }

    //设置购买数量
    public void OnSetItemCountBtnClicked(ButtonModel btn)
    {
        if (curItem == null)
        {
            Debug.Log("尚未选择出售道具！");
            return;
        }

        // fParam is the step; e.g. with 3 held and count 2, a step of +5 gives 7, clamped to 3,
        // and a step of -5 gives 0.
        long new_count = curItemCount + (long)btn.fParam;
        new_count = 0 > new_count ? 0 : new_count;
        new_count = new_count < curItem.count ? new_count : curItem.count; //拥有道具数量做限制
        curItemCount = new_count;
        SetItemCount(new_count);
    }

    //市场出售
    public void OnMarketSellBtnClicked(ButtonModel btn)
    {
        if (curMarketItem == null)
        {
            Debug.Log("尚未选择出售道具！");
            return;
        }

        // A failed check is shown as a tip.
        OperationResult result = curMarketItem.CheckCanSell(curItemCount);
        if (result.success)
        {
        }
        else
        {
            UILogicService.ShowOperationResultTips(result);
        }
    }

    void OnSellItem()
    {
        UIDefWinService.ShowPopHintByTextId(140050);
        // Clears the picked item and market good, so the next sale starts with nothing selected.
        InitWin();
    }
}

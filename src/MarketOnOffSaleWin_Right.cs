/*
 * Shows the right-hand panel of a market sell window for one item, in one of four modes: putting
 * an item up for stall sale, a stall listing that was taken down, putting an item up for auction,
 * and an auction listing that was taken down. The caller picks the mode with SetType and supplies
 * the datum. DoUpdateView hides every sub-panel, fills the shared item icon and name, and then
 * hands the same datum to the one sub-panel that matches the mode. Each sub-panel fetches or reads
 * prices and keeps its coin panels and number inputs in step as the player edits them. Each
 * sub-panel's button sends an on-sale or off-sale request; a finished request refreshes the market
 * booth list, fires MarketService.OnTempSetEvtInvoke and closes the parent window.
 */
using System.Collections.Generic;
using UnityEngine;

public class MarketOnOffSaleWin_Right : FragmentModel 
{
    /// <summary>
    /// Parent object under which Awake creates the item icon.
    /// </summary>
    public UIWidget itemWidget;  
    public LabelModel nameLab;
    public MarketOnOffSaleWin_Right_Stall_OnSale stallOnSale;
    public MarketOnOffSaleWin_Right_Stall_OffSale stallOffSale;
    public MarketOnOffSaleWin_Right_Auction_OnSale auctionOnSale;
    public MarketOnOffSaleWin_Right_Auction_OffSale auctionOffSale;

    /// <summary>
    /// Item icon built from the prop item prefab. It exists only when LoadPropItem returned a
    /// prefab in Awake.
    /// </summary>
    private Package_PropItem mItem;
    /// <summary>
    /// Written by SetType and read by DoUpdateView to pick the sub-panel, so it must be set before
    /// the view updates.
    /// </summary>
    private UIDefWinService.MarketOnOffSaleType mMarketOnOffSaleType;

    public void SetType(UIDefWinService.MarketOnOffSaleType type)
    {
        mMarketOnOffSaleType = type;
    }

	protected override void Awake()
    {
        base.Awake();
        // The icon is created once per component here, not on each view update.
        var obj = UILoadPrefabService.LoadPropItem();
        if (obj != null)
        {
            mItem = UIService.AddObject<Package_PropItem>(itemWidget.gameObject, obj);
            mItem.SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_MARKETITEM;
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        // All four sub-panels are hidden first so that only the one chosen below stays visible. A
        // mode that matches no case leaves all of them hidden.
        _Hide();
        switch (mMarketOnOffSaleType)
        { 
            case UIDefWinService.MarketOnOffSaleType.STALL_ONSALE:
                _SetStallOnSale();
                break;
            case UIDefWinService.MarketOnOffSaleType.STALL_OFFSALE:
                _SetStallOffSale();
                break;
            case UIDefWinService.MarketOnOffSaleType.AUCTION_ONSALE:
                _SetAuctionOnSale();
                break;
            case UIDefWinService.MarketOnOffSaleType.AUCTION_OFFSALE:
                _SetAuctionOffSale();
                break;
        }
    }

    private void _Hide()
    {
        SetGameObjectState(stallOnSale, false);
        SetGameObjectState(stallOffSale, false);
        SetGameObjectState(auctionOnSale, false);
        SetGameObjectState(auctionOffSale, false);
    }
      
    private void _SetStallOnSale()
    {
        // In the on-sale modes the datum is the bag item itself. In the off-sale modes it is a
        // listing model that wraps the item in its item field.
        _SetItem(datum as ItemModelBase);
        stallOnSale.datum = datum ;
        SetGameObjectState(stallOnSale, true);
    }

    private void _SetStallOffSale()
    {
        // When the datum is not a stall listing, the icon and the name are cleared instead.
        var itemBase = this.datumAs<MarketStallSellItemModel>();
        if (itemBase != null)
        {
            _SetItem(itemBase.item);
        }
        else
        {
            _SetItem(null);
        }
        stallOffSale.datum = datum;
        SetGameObjectState(stallOffSale, true);
    }

    private void _SetAuctionOnSale()
    {
        _SetItem(datum as ItemModelBase);
        auctionOnSale.datum = datum;
        SetGameObjectState(auctionOnSale, true);
    }

    private void _SetAuctionOffSale()
    {
        var itemBase = this.datumAs<MarketSellAuctionItemModel>();
        if (itemBase != null)
        {
            _SetItem(itemBase.item);
        }
        else
        {
            _SetItem(null);
        }
        auctionOffSale.datum = datum;
        SetGameObjectState(auctionOffSale, true);
    }

    /// <summary>
    /// Puts the item into the icon and writes its name in the item's quality colour, or in white
    /// when it has no quality definition. A null item clears the icon datum and sets the name label
    /// to an empty string.
    /// </summary>
    private void _SetItem(ItemModelBase item = null)
    {
        mItem.datum = item;
        if (item != null)
        {
            SetLabelData(nameLab, item.nameText);
            SetLabelColor(nameLab, item.QuaDef != null ? item.QuaDef.quaColor : Color.white);
        }
        else
        {
            SetLabelData(nameLab, string.Empty);
        }
    }
}

/// <summary>
/// 已下架拍卖
/// </summary>
public class MarketOnOffSaleWin_Right_Auction_OffSale : FragmentModel 
{
    /// <summary>
    /// Shows the listing's bitePrice; the panel below it shows totalPrice.
    /// </summary>
    public CoinPanel bitPricePanel;
    public CoinPanel bidderPricePanel;
    public LabelModel countLab;
    /// <summary>
    /// Text id of the confirmation shown before taking down an auction that has a bidder. The
    /// inspector can change it.
    /// </summary>
    public int checkTextNum = 320071;
    
    /// <summary>
    /// These are reused on every update. Their ids change only when the listing has an auction
    /// config; otherwise the previous currency id stays.
    /// </summary>
    private ContainerItem bitPriceItem = new ContainerItem();
    private ContainerItem bidderPriceItem = new ContainerItem();

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var itemBase = this.datumAs<MarketSellAuctionItemModel>();
        if (itemBase != null)
        {
            if (itemBase.auctionCfgItem != null)
            {
                bitPriceItem.id = itemBase.auctionCfgItem.useItemId;
                bidderPriceItem.id = itemBase.auctionCfgItem.useItemId;
            }

            bitPriceItem.consumeCount = itemBase.bitePrice;
            bidderPriceItem.consumeCount = itemBase.totalPrice;

            SetLabelData(countLab, itemBase.count.ToString());
            bitPricePanel.liteDatum = bitPriceItem;
            bidderPricePanel.liteDatum = bidderPriceItem;
        }
    }

    /// <summary>
    /// First asks the server for the current auction info. When bidder_uid is non-empty, a message
    /// is shown and its confirm callback is _QuestOutSale; otherwise the take-down request is sent
    /// at once. A non-zero errno ends the flow with nothing sent.
    /// </summary>
    private void OnClickOffSaleBtn(ButtonModel btn)
    {
        if (datum != null)
        {
            GameFacade.QuestGetAuctionInfo(datum.uid, delegate(Sproto.SprotoTypeBase rsp)
            {
                var response = (GameSprotoType.game_c2s_get_aution_info.response)rsp;
                if (response.errno == 0)
                {
                    if (response.auction_info.bidder_uid != string.Empty)
                    {
                        string info = TextService.GetTextModelFinalText(checkTextNum); 
                        UIDefWinService.ShowMessage(info, this._QuestOutSale, 0); 
                    }
                    else
                    {
                        this._QuestOutSale();
                    }
                }
            });
        }
    }

    private void _QuestOutSale()
    {
        if (datum != null)
        {
            // The callback refreshes the auction booth list, raises the market event and closes
            // the parent window as soon as any reply arrives.
            GameFacade.QuestAuctionOffSale(datum.uid, delegate(Sproto.SprotoTypeBase rsp)
            {
                var response = (GameSprotoType.game_c2s_auction_off_sale.response) rsp;

                Singleton<MarketService>.instance.QuestAuctionBoothList();
                MarketService.OnTempSetEvtInvoke.Invoke();
                UIService.CloseWindow(parentWindow);
            });
        }
    }
}

/// <summary>
/// 上架拍卖
/// </summary>
public class MarketOnOffSaleWin_Right_Auction_OnSale : FragmentModel
{
    /// <summary>
    /// Unit price input. Its range comes from the server's average price and the config's min and
    /// max percentages.
    /// </summary>
    public NumberInputView priceNum;
    public NumberInputView countNum;
    /// <summary>
    /// Bit price input. DoUpdateView and the price and count handlers set its range; its own
    /// changes trigger no recompute.
    /// </summary>
    public NumberInputView bitNum;

    public CoinPanel bidderPricePanel;
    public CoinPanel serviceChargePanel;

    // 市场税
    public LabelModel taxRateLab;
    
    /// <summary>
    /// Server average price for this auction config. It is also the starting value of priceNum.
    /// </summary>
    private int originalPrice;
    private int minPrice;
    private int maxPrice;
    /// <summary>
    /// Upper bound of the quantity input: the item's count.
    /// </summary>
    private int maxCount;

    private ContainerItem bidderPriceItem = new ContainerItem();
    private ContainerItem serviceChargeItem = new ContainerItem();

    protected override void Awake()
    {
        base.Awake();
        // Editing the price or the count recomputes the bidder price, the bit price and the
        // service charge.
        priceNum.onNumberChanged += OnNumberChangeEvt;
        countNum.onNumberChanged += OnNumberChangeEvt;
    }

    protected override void Start()
    {
        base.Start();
        SetLabelData(taxRateLab,new List<object>{Formula.FMA_AUCTION_DEAL_TAX});// 市场税
        serviceChargeItem.id = Formula.FMA_AUCTION_POUNDAGE_ITEM_ID;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // Unsubscribes the same handlers as Awake so the inputs stop calling into this destroyed
        // component.
        priceNum.onNumberChanged -= OnNumberChangeEvt;
        countNum.onNumberChanged -= OnNumberChangeEvt;
    }

    /// <summary>
    /// Clears values left from a previous datum before the new average price is requested.
    /// </summary>
    private void Reset()
    {
        originalPrice = 0;
        bidderPriceItem.consumeCount = 0;
        serviceChargeItem.consumeCount = 0;
        minPrice = 0;
        maxPrice = 0;
        maxCount = 0;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        Reset();

        // With no item or no auction config, the request goes out for id 0 and both percentages
        // stay 0, so the min and max prices come out as 0.
        int auctionId = 0;
        int minPricePercent = 0;
        int maxPricePercent = 0;
        var itemBase = this.datumAs<ItemModelBase>();
        if (itemBase != null && itemBase.auctionCfg != null)
        {
            bidderPriceItem.id = itemBase.auctionCfg.useItemId;
            auctionId = itemBase.auctionCfg.cfgId;
            minPricePercent = itemBase.auctionCfg.minPrice;
            maxPricePercent = itemBase.auctionCfg.maxPrice;
        }
        // The quantity ceiling falls back to 1 when the datum is not an item.
        maxCount = itemBase != null ? (int)itemBase.count : 1;

        // The fields are filled only inside this callback, and the inputs are built only when the
        // reply carries a list.
        GameFacade.QuestAuctionAveragePrice(new List<int>() { auctionId }, delegate(Sproto.SprotoTypeBase rsp)
        {
            var response = (GameSprotoType.game_c2s_get_auction_average_price.response)rsp;
            if (response.HasList)
            {
                for (int i = 0; i < response.list.Count; i++)
                {
                    if (response.list[i].id == auctionId)
                    {
                        originalPrice = (int)response.list[i].value;

                        // Example: an average of 250 with 80% and 150% gives a min of ceil(200) =
                        // 200 and a max of ceil(375) = 375. An average of 333 at 80% gives 266.4,
                        // which rounds up to 267.
                        minPrice = Mathf.CeilToInt(originalPrice * minPricePercent / 100.0f);
                        maxPrice = Mathf.CeilToInt(originalPrice * maxPricePercent / 100.0f);
                        break;
                    }
                }
                // Also runs when no entry matched the id; the prices then stay at 0.
                _SetSellInfo();
            }
        });
    }

    /// <summary>
    /// Order matters: the price and count inputs are set first, because the later steps read
    /// priceNum.curr and countNum.curr.
    /// </summary>
    private void _SetSellInfo()
    {
        _SetPrice();
        _SetNum();
        _SetBidderPrice();
        _SetBitPrice();
        _SetServiceCharge();
    }

    private void _SetPrice()
    {
        priceNum.SetValue(originalPrice, minPrice , maxPrice);
    }

    private void _SetNum()
    {
        // Every refresh starts the quantity at 1.
        countNum.SetValue(1, 1, maxCount);
    }

    private void _SetBidderPrice()
    {
        bidderPriceItem.consumeCount = priceNum.curr * countNum.curr;
        bidderPricePanel.liteDatum = bidderPriceItem;
    }

    private void _SetBitPrice()
    {
        // Example: a price of 200, a count of 3 and a multiple of 1.5 give 900. The input starts
        // at 900 and may range from 600 (price times count) to 900. The cast drops any fraction.
        var bidPriceMax = (int)(priceNum.curr * countNum.curr * Formula.FMA_AUCTION_BIT_PRICE_MULTIPLE);
        bitNum.SetValue(bidPriceMax, priceNum.curr * countNum.curr, bidPriceMax);
    }

    private void _SetServiceCharge()
    {
        // Example: a total of 600 at 5% gives 30, which is then clamped between
        // FMA_AUCTION_POUNDAGE_MIN and FMA_AUCTION_POUNDAGE_MAX.
        var serviceCharge = Mathf.CeilToInt(priceNum.curr * countNum.curr * (Formula.FMA_AUCTION_POUNDAGE_PERCENT / 100.0f));
        serviceChargeItem.consumeCount = serviceCharge < Formula.FMA_AUCTION_POUNDAGE_MIN ? Formula.FMA_AUCTION_POUNDAGE_MIN :
                                         serviceCharge > Formula.FMA_AUCTION_POUNDAGE_MAX ? Formula.FMA_AUCTION_POUNDAGE_MAX : serviceCharge;
        serviceChargePanel.liteDatum = serviceChargeItem;
    }

    /// <summary>
    /// Only the derived values are recomputed here; the price range and the count range keep their
    /// current bounds.
    /// </summary>
    private void OnNumberChangeEvt()
    {
        _SetBidderPrice();
        _SetBitPrice();
        _SetServiceCharge();
    }

    /// <summary>
    /// Sends the auction config id (0 without a config), the item uid, the count, the price and the
    /// bit price. Only errno 0 refreshes the list and closes the window; any other reply leaves the
    /// window open.
    /// </summary>
    private void OnClickOnSaleBtn(ButtonModel btn)
    {
        var item = datum as ItemModelBase;
        if (item != null)
        {
            var auctionId = item.auctionCfg != null ? item.auctionCfg.cfgId : 0;
            GameFacade.QuestAuctionOnSale(auctionId, item.uid, (int)countNum.curr, (int)priceNum.curr, (int)bitNum.curr, delegate(Sproto.SprotoTypeBase rsp)
            {
                var response = (GameSprotoType.game_c2s_auction_on_sale.response) rsp;
                if (response.errno == 0)
                {
                    Singleton<MarketService>.instance.QuestAuctionBoothList();
                    MarketService.OnTempSetEvtInvoke.Invoke();
                    UIService.CloseWindow(parentWindow);
                }
            });
        }
    }

    private void OnClickTaxRuleBtn(ButtonModel btn)
    {
        // Opens the rule description pop-up for this text id, anchored at the pressed button.
        UIDefWinService.ShowRuleDescPop(320818, btn.gameObject, RuleDescPopWin.ShowPos.Left_Bottom_To_Top);
    }
}

/// <summary>
/// 已下架摆摊
/// </summary>
public class MarketOnOffSaleWin_Right_Stall_OffSale : FragmentModel
{
    public LabelModel countLab;
    public CoinPanel pricePanel;
    public CoinPanel totalPricePanel;
    public LabelModel countDown;
    
    /// <summary>
    /// The listing's valid-until value. DoUpdateView turns it into the remaining time for the
    /// countdown.
    /// </summary>
    private long offSaleTimer;
    private ContainerItem priceItem = new ContainerItem();
    private ContainerItem totalPriceItem = new ContainerItem();

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        MarketStallSellItemModel stallItemModel = this.datumAs<MarketStallSellItemModel>();
        if (stallItemModel != null)
        {
            if (stallItemModel.stallCfgModel != null)
            {
                priceItem.id = stallItemModel.stallCfgModel.useItemId;
                totalPriceItem.id = stallItemModel.stallCfgModel.useItemId;
            }
            priceItem.consumeCount = stallItemModel.price;
            totalPriceItem.consumeCount = stallItemModel.price * stallItemModel.count;
            SetLabelData(countLab, stallItemModel.count.ToString());
            pricePanel.liteDatum = priceItem;
            totalPricePanel.liteDatum = totalPriceItem;
            offSaleTimer = stallItemModel.offMarketTimer;
            var time = TimerService.GetRemaintimeByValidtime(offSaleTimer);
            // With time left a countdown starts. Otherwise any countdown tied to
            // CountDownCompleted is dropped and the label shows zero time.
            if (time > 0)
            {
                OffSaleCountDown(countDown, time, CountDownCompleted);
            }
            else
            {
                TimerService.RemoveRealtimer(CountDownCompleted);
                SetLabelData(countDown, new List<object> { TimerService.FormatIntervalTime(0L, 2, true, string.Empty, false, false) });
            }
        }
    }

    private void OnClickOffSaleBtn(ButtonModel btn)
    {
        // On errno 0 this refreshes the stall detail booth list, raises the market event, closes
        // the window and shows a hint by its text id.
        GameFacade.QuestStallOffSale(datum.uid, delegate (Sproto.SprotoTypeBase rsp) 
        {
            var response = (GameSprotoType.game_c2s_stall_off_sale.response) rsp;
            if (response.errno == 0)
            {
                Singleton<MarketService>.instance.QuestStallDetailBoothList();
                MarketService.OnTempSetEvtInvoke.Invoke();
                UIService.CloseWindow(parentWindow);

                UIDefWinService.ShowPopHintByTextId(170101);
            }
        });
    }

    /// <summary>
    /// Removes any timer that uses the same completion callback before starting a new one, so
    /// repeated updates don't leave two countdowns writing the label. The label is stored as the
    /// timer's parent so the callbacks can find it. The update then runs once at once, so the label
    /// shows the time before the first tick. Without a completion callback it logs a message and
    /// starts nothing.
    /// </summary>
    private void OffSaleCountDown(LabelModel lbl, long counter, System.Action<Realtimer> completedEvent)
    {
        if (completedEvent == null)
        {
            Debug.Log("Need completed evt!");
            return;
        }
        TimerService.RemoveRealtimer(completedEvent);
        Realtimer realtimer = TimerService.InvokeCountDownEvt((int)counter, CountDownUpdateEvent, completedEvent, 0);
        if (realtimer != null)
        {
            realtimer.parent = lbl;
        }
        CountDownUpdateEvent(realtimer);
    }

    /// <summary>
    /// Runs on each tick and writes the timer's remaining count into the label held as its parent.
    /// </summary>
    private void CountDownUpdateEvent(Realtimer rt)
    {
        if (rt == null)
        {
            return;
        }
        LabelModel label = rt.parent as LabelModel;
        if (label != null)
        {
            SetLabelData(label, new List<object> { TimerService.FormatIntervalTime(rt.currCount, 4, false, string.Empty, false, false) });
        }
    }
    
    private void CountDownCompleted(Realtimer rt)
    {
        // Unity's overloaded == reports a destroyed component as null, and the countdown can end
        // after this panel is gone.
        if (this == null)
        {
            return;
        }
        LabelModel label = rt.parent as LabelModel;
        if (label != null)
        {
            SetLabelData(label, new List<object> { TimerService.FormatIntervalTime(0L, 2, true, string.Empty, false, false) });
        }
    }

}

/// <summary>
/// 上架摆摊
/// </summary>
public class MarketOnOffSaleWin_Right_Stall_OnSale : FragmentModel 
{
    public LabelModel priceLab;
    /// <summary>
    /// Shows the price offset as a percentage, coloured by its sign.
    /// </summary>
    public LabelModel priceFluctuateLab;
    public CoinPanel totalPricePanel;
    public CoinPanel serviceChargePanel;

    // 市场税
    public LabelModel taxRateLab;

    public ButtonModel addButton;
    public ButtonModel subButton;
    public NumberInputView countNum;

    /// <summary>
    /// Prefix strings put in front of the percentage text. That text ends with [-], NGUI's tag that
    /// closes a colour.
    /// </summary>
    [SerializeField]
    private string addColor;
    [SerializeField]
    private string equalColor;
    [SerializeField]
    private string subColor;

    /// <summary>
    /// Percentage offset from the average price, kept between minFluctuate - 100 and maxFluctuate -
    /// 100 of the stall config.
    /// </summary>
    private int priceFluctuate;
    private int originalPrice;
    /// <summary>
    /// Unit price sent with the on-sale request, derived from originalPrice and priceFluctuate.
    /// </summary>
    private int curPrice;
    private int totalPrice;

    private ContainerItem totalPriceItem = new ContainerItem();
    private ContainerItem serviceChargeItem = new ContainerItem();

    /// <summary>
    /// Reset on every enable, so each opening starts at the average price with no offset.
    /// </summary>
    protected override void DoEnable()
    {
        priceFluctuate = 0;
        curPrice = 0;
        base.DoEnable();
    }

    protected override void Awake() 
    {
        base.Awake();
        // A quantity change reruns the whole price, total, charge and offset chain.
        countNum.onNumberChanged += _SetSellInfo;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        countNum.onNumberChanged -= _SetSellInfo;
    }

    protected override void Start()
    {
        base.Start();
        SetLabelData(taxRateLab, new List<object> { Formula.FMA_STALL_DEAL_TAX });// 市场税
        // Default currency of the service charge. DoUpdateView replaces it with the config's
        // useItemId when the item has a stall config.
        serviceChargeItem.id = Formula.FMA_STALL_ITEM_ID;
    }

    protected override void DoUpdateView() 
    {
        base.DoUpdateView();
        int stallId = 0;
        var itemBase = this.datumAs<ItemModelBase>();
        if (itemBase != null && itemBase.stallCfg != null)
        {
            totalPriceItem.id = itemBase.stallCfg.useItemId;
            serviceChargeItem.id = itemBase.stallCfg.useItemId;
            stallId = itemBase.stallCfg.cfgId;
            countNum.SetValue(1, 1, itemBase.count);
            // The config stores its bounds as percentages of the average price. For example,
            // minFluctuate 90 and maxFluctuate 120 give an offset range of -10 to 20.
            SetBtnState(itemBase.stallCfg.minFluctuate - 100, priceFluctuate, itemBase.stallCfg.maxFluctuate - 100);
        }

        // Without a stall config the request goes out for id 0. originalPrice changes only when an
        // entry with a matching id comes back.
        GameFacade.QuestStallAveragePrice(new List<int>() { stallId }, delegate (Sproto.SprotoTypeBase rsp) 
        {
            var response = (GameSprotoType.game_c2s_get_stall_average_price.response)rsp;
            if (response.HasList)
            {
                for (int i = 0; i < response.list.Count; i++) 
                {
                    if (response.list[i].id == stallId)
                    {
                        originalPrice = (int)response.list[i].value;
                        break;
                    }
                }
                _SetSellInfo();
            }
        });
    }

    /// <summary>
    /// The steps must run in this order: _SetPrice sets curPrice, _SetTotal reads it to set
    /// totalPrice, and _SetServiceCharge reads totalPrice.
    /// </summary>
    private void _SetSellInfo()
    {
        var itemBase = this.datumAs<ItemModelBase>();
        if (itemBase != null)
        {
            _SetPrice();
            _SetTotal();
            _SetServiceCharge();
            _SetPriceFluctuate();
        }
    }

    private void _SetPrice()
    {
        // Example: an average of 99 with an offset of -10 gives 89.1, which rounds up to 90. An
        // average of 250 with +20 gives 300.
        curPrice = Mathf.CeilToInt(originalPrice * ((100 + priceFluctuate) / 100f));
        SetLabelData(priceLab, curPrice.ToString());
    }

    /// <summary>
    /// Example: 5 becomes addColor + "+5%[-]", -5 becomes subColor + "-5%[-]", and 0 becomes
    /// equalColor + "+0%[-]". A negative value already carries its own minus sign.
    /// </summary>
    private void _SetPriceFluctuate()
    {
        string info = priceFluctuate.ToString();
        if (priceFluctuate > 0)
        {
            info = addColor + "+" +  info + "%[-]";
        }
        else if (priceFluctuate < 0)
        {
            info = subColor + info +  "%[-]"; 
        }
        else
        {
            info = equalColor + "+" + info + "%[-]"; 
        }
        SetLabelData(priceFluctuateLab, new List<object> { info });
    }

    private void _SetTotal()
    {
        // Example: a unit price of 90 and a quantity of 4 give 360.
        totalPrice = curPrice * (int)countNum.curr;
        totalPriceItem.consumeCount = totalPrice;
        totalPricePanel.liteDatum = totalPriceItem;
    }

    private void _SetServiceCharge()
    {
        // The charge rounds up and is then clamped between FMA_STALL_ON_SALE_POUNDAGE_MIN and
        // FMA_STALL_ON_SALE_POUNDAGE_MAX.
        var serviceCharge = Mathf.CeilToInt(totalPrice * (Formula.FMA_STALL_ON_SALE_POUNDAGE / 100.0f));
        serviceChargeItem.consumeCount = serviceCharge < Formula.FMA_STALL_ON_SALE_POUNDAGE_MIN ? Formula.FMA_STALL_ON_SALE_POUNDAGE_MIN :
                                         serviceCharge > Formula.FMA_STALL_ON_SALE_POUNDAGE_MAX ? Formula.FMA_STALL_ON_SALE_POUNDAGE_MAX : serviceCharge;
        serviceChargePanel.liteDatum = serviceChargeItem;
    }

    /// <summary>
    /// Raises the offset by singleFluctuate, capped at the upper bound, and refreshes only if the
    /// offset changed. Example with bounds -10 to 20 and a step of 5: from 15 it goes to 20 and the
    /// add button turns off; another press leaves 20 and refreshes nothing.
    /// </summary>
    private void OnClickPriceAddBtn(ButtonModel btn) 
    {
        var itemBase = this.datumAs<ItemModelBase>();
        if (itemBase != null && itemBase.stallCfg != null)
        {
            var tempPriceFluctuate = priceFluctuate;
            priceFluctuate += itemBase.stallCfg.singleFluctuate;
            priceFluctuate = Mathf.Min(itemBase.stallCfg.maxFluctuate - 100, priceFluctuate);
            SetBtnState(itemBase.stallCfg.minFluctuate - 100, priceFluctuate, itemBase.stallCfg.maxFluctuate - 100);

            if (tempPriceFluctuate != priceFluctuate)
            {
                _SetSellInfo();
            }
        }
    }

    /// <summary>
    /// Mirror of the add handler: lowers the offset by one step, floored at the lower bound.
    /// </summary>
    private void OnClickPriceDescBtn(ButtonModel btn)
    {
        var itemBase = this.datumAs<ItemModelBase>();
        if (itemBase != null && itemBase.stallCfg != null)
        {
            var tempPriceFluctuate = priceFluctuate;
            priceFluctuate -= itemBase.stallCfg.singleFluctuate;
            priceFluctuate = Mathf.Max(itemBase.stallCfg.minFluctuate - 100, priceFluctuate);
            SetBtnState(itemBase.stallCfg.minFluctuate - 100, priceFluctuate, itemBase.stallCfg.maxFluctuate - 100);
            
            if (tempPriceFluctuate != priceFluctuate)
            {
                _SetSellInfo();
            }
        }
    }

    private void OnClickTaxRuleBtn(ButtonModel btn)
    {
        UIDefWinService.ShowRuleDescPop(320814, btn.gameObject, RuleDescPopWin.ShowPos.Left_Bottom_To_Top);
    }

    /// <summary>
    /// Sends the stall config id, the quantity, curPrice and the item uid. Without a stall config
    /// nothing is sent.
    /// </summary>
    private void OnClickOnSaleBtn(ButtonModel btn)
    {
        var item = this.datumAs<ItemModelBase>();
        if (item != null && item.stallCfg != null)
        {
            GameFacade.QuestStallOnSale(item.stallCfg.cfgId, countNum.curr, curPrice, item.uid, delegate (Sproto.SprotoTypeBase rsp)
            {
                var response = (GameSprotoType.game_c2s_stall_on_sale.response)rsp;
                if (response.errno == 0)
                {
                    Singleton<MarketService>.instance.QuestStallDetailBoothList();
                    MarketService.OnTempSetEvtInvoke.Invoke();
                    UIService.CloseWindow(parentWindow);
                }
            });
        }
    }

    /// <summary>
    /// Add is enabled only below the max and subtract only above the min; when min equals max both
    /// are disabled. Example with a range of -10 to 20: at 20 add is off, at -10 subtract is off,
    /// and at 0 both are on.
    /// </summary>
    private void SetBtnState(int min, int cur, int max)
    {
        if (min != max)
        {
            if (cur == max)
            {
                addButton.SetBtnState(false);
                subButton.SetBtnState(true);
            }
            else if (cur == min)
            {
                addButton.SetBtnState(true);
                subButton.SetBtnState(false);
            }
            else
            {
                addButton.SetBtnState(true);
                subButton.SetBtnState(true);
            }
        }
        else
        {
            addButton.SetBtnState(false);
            subButton.SetBtnState(false);
        }
    }
}

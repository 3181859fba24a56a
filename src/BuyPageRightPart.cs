/*
 * Right-hand detail panel for one ShopItemModel: it shows name, type, description, prices and
 * purchase limits, keeps a quantity input clamped to what limits and held currency allow, and
 * sends buy requests. Awake builds the item icon and subscribes DoRefresh to shop and package
 * changes and OnMoneyChangeEvt to input changes; DoOnDestroy removes all three. DoUpdateView fills
 * the static parts, then SetBanDesc and DoRefresh, which reclamps the input. The field count is
 * shared: DoRefresh writes the affordable amount, a buy click writes the chosen quantity, and
 * OpenReplaceWinEvt reads it back after the replace prompt.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Sproto;

public class BuyPageRightPart : UIViewModelBase
{
    //道具在页面中显示的大小
    public UIWidget itemWidget;
    //商品名称label
    public LabelModel itemNameLab;
    //商品类型label
    public LabelModel itemTypeLab;
    //商品限购类型定义label
    public LabelModel leftTypeLab;
    //商品玩家库存类型label
    public LabelModel rightTypeLab;
    //商品描述label
    public LabelModel itemDescLab;
    //商品总价
    public CoinPanel totalPrice;
    //背包货币数量
    public CoinPanel curHave;
    //商品计量单位
    public CoinPanel oldPricePanel;
    public CoinPanel newPricePanel;
    //输入框对象
    public NumberInputView input;
    //C_Off GameObject
    public GameObject offGo;
    /// <summary>
    /// 打折折扣系数
    /// </summary>
    public LabelModel offLab;
    //VIP等级不足标志
    public UISprite vipLevelNoEnough;
    //购买VIP等级限制
    public LabelModel canBuyVipLevel;
    //购买按钮控制
    public ButtonModel BuyBtn;

    #region 变量区
    //购买道具的封装对象
    private Package_PropItem mItem;

    //提示信息
    public List<int> banTypeDescIds = new List<int> { 0, 170095, 170096, 170097, 0 };

    /// <summary>
    /// Text id of the popup shown after a buy request returns errno 0.
    /// </summary>
    public int BuySucessDescId = 10046;

    /// <summary>
    /// Passed with the item description to ChatService.ReplaceChatColor.
    /// </summary>
    public int descReplaceClassify = 2;

    /// <summary>
    /// Holds the affordable unit count after DoRefresh and the requested quantity after a buy
    /// click; ClearData resets it to 0.
    /// </summary>
    public long count;
    #endregion

    protected override void Awake()
    {
        base.Awake();
        GameObject prop = UILoadPrefabService.LoadPropItem();
        if (prop != null)
        {
            // The icon instance lives under itemWidget; DoUpdateView feeds it the item config.
            mItem = UIService.AddObject<Package_PropItem>(itemWidget.gameObject, prop);

        }
        // Shop or package changes can alter limits and the affordable count, so DoRefresh re-runs
        // on either; these handlers must be removed in DoOnDestroy.
        Singleton<ShopService>.instance.shop.onDatumChangeEvts += DoRefresh;

        PackageService.mPackageItemModelSet.onDataChangeEvts += DoRefresh;
        input.onNumberChanged += OnMoneyChangeEvt;
    }


    protected override void Start()
    {
        base.Start();
        // Clears labels and count, then shows the total cost for the input's current value.
        Init();
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        Singleton<ShopService>.instance.shop.onDatumChangeEvts -= DoRefresh;
        input.onNumberChanged -= OnMoneyChangeEvt;
        PackageService.mPackageItemModelSet.onDataChangeEvts -= DoRefresh;
    }

    private void Init()
    {
        ClearData();
        OnMoneyChangeEvt();
    }

    /// <summary>
    /// Total cost is input.curr times the unit price in the consumeItem currency, e.g. 3 units at
    /// price 20 gives 60, shown against the amount held.
    /// </summary>
    void OnMoneyChangeEvt()
    {
        var model = datumAs<ShopItemModel>();
        if (model != null)
        {
            ItemInfoModel item = new ItemInfoModel(model.consumeItem, itemBindType.all);
            item.itemCount = input.curr * model.price;
            UIPropService.SetCoinConsumeAndHave(totalPrice, curHave, item, false, true);
        }
    }

    #region 初始化
    /// <summary>
    /// 切换分类按钮
    /// </summary>
    private void ClearData()
    {
        itemNameLab.SetTextByStr(string.Empty);
        itemDescLab.SetTextByStr(string.Empty);
        count = 0;
    }
    #endregion


    #region 更新视图

    /// <summary>
    /// Recomputes the purchase ceiling from the active limits and the held currency, clamps the
    /// input to it, then refreshes the limit labels.
    /// </summary>
    void DoRefresh()
    {
        var data = datumAs<ShopItemModel>();
        if (data != null)
        {
            // num picks the limit in force: the smaller one when both client and server limits
            // apply, otherwise whichever applies, and canBuyCount when neither flag is set.
            int num;
            if (data.isBan && data.isServeBan)//两种限购取最小值
            {
                num = data.canBuyCount > data.serveCanbuyCount ? data.serveCanbuyCount : data.canBuyCount;
            }
            else if (data.isBan && !data.isServeBan)//只有前端限购
            {
                num = data.canBuyCount;
            }
            else if (!data.isBan && data.isServeBan)//只有后端限购
            {
                num = data.serveCanbuyCount;
            }
            else
            {
                num = data.canBuyCount;
            }

            ItemInfoModel consume = new ItemInfoModel(data.consumeItem, itemBindType.all);

            // Units affordable, by integer division of held currency by price: holding 250 at
            // price 60 gives 4.
            count = PackageService.GetItemCountById(consume.itemId, itemBindType.all, true) / data.price;
            // Only banType 0 plus no server limit counts as unlimited here; isBan is not
            // consulted.
            if (data.banType == 0 && !data.isServeBan)
            {
                //没有限购 既不是前端限购 也不是后端限购 设为int最大值 内部就固定了最多买50个
                num = int.MaxValue;
            }
            // Ceiling is the smaller of limit and affordable count, and the shown value the
            // smaller of the current input and that ceiling: limit 3, affordable 4, input 5 gives
            // ceiling 3, value 3.
            long maxValue = num > count ? count : num;//比较限购次数和包裹的个数
            long minvalue = input.curr < maxValue ? input.curr : maxValue;

            if (input != null)
            {
                // Both value and ceiling are raised to at least 1, so with nothing affordable the
                // input still reads 1 within 1..1.
                input.SetValue(minvalue < 1 ? 1 : minvalue, 1, maxValue < 1 ? 1 : maxValue);
            }
            SetBanDesc();
        }
    }

    /// <summary>
    /// The left label shows the client limit, with banType 1, 2 and 3 choosing dayBanTextID,
    /// weekBanTextID and allBanTextID; the right label shows the server remaining count when
    /// server-limited, otherwise how many of the item are held. With no client limit, the server
    /// count moves to the left label, or the left is emptied. A client limit with another banType
    /// leaves both labels as they were.
    /// </summary>
    void SetBanDesc()
    {
        var shopItemModel = datumAs<ShopItemModel>();
        if (shopItemModel != null)
        {
            if (shopItemModel.isBan)
            {
                if (shopItemModel.isServeBan)
                {
                    if (shopItemModel.banType.Equals(1))
                    {
                        SetLabelData(leftTypeLab, dayBanTextID, new List<object>(){shopItemModel.canBuyCount});
                        SetLabelData(rightTypeLab, serveBanTextID, new List<object>(){shopItemModel.serveCanbuyCount});
                    }
                    else if (shopItemModel.banType.Equals(2))
                    {
                        SetLabelData(leftTypeLab, weekBanTextID, new List<object>(){shopItemModel.canBuyCount});
                        SetLabelData(rightTypeLab, serveBanTextID, new List<object>(){shopItemModel.serveCanbuyCount});
                    }
                    else if (shopItemModel.banType.Equals(3))
                    {
                        SetLabelData(leftTypeLab, allBanTextID, new List<object>(){shopItemModel.canBuyCount });
                        SetLabelData(rightTypeLab, serveBanTextID, new List<object>(){shopItemModel.serveCanbuyCount});
                    }
                }
                else
                {
                    if (shopItemModel.banType.Equals(1))
                    {
                        // Counts the purchased item itself, unlike DoRefresh, which counts the
                        // currency spent.
                        long itemCount = PackageService.GetItemCountById(shopItemModel.itemId, itemBindType.all, true);
                        SetLabelData(leftTypeLab, dayBanTextID, new List<object>(){shopItemModel.canBuyCount});
                        SetLabelData(rightTypeLab, haveTextID, new List<object>() { itemCount });
                    }
                    else if (shopItemModel.banType.Equals(2))
                    {
                        long itemCount = PackageService.GetItemCountById(shopItemModel.itemId, itemBindType.all, true);
                        SetLabelData(leftTypeLab, weekBanTextID, new List<object>(){shopItemModel.canBuyCount});
                        SetLabelData(rightTypeLab, haveTextID, new List<object>() { itemCount });
                    }
                    else if (shopItemModel.banType.Equals(3))
                    {
                        long itemCount = PackageService.GetItemCountById(shopItemModel.itemId, itemBindType.all, true);
                        SetLabelData(leftTypeLab, allBanTextID, new List<object>(){shopItemModel.canBuyCount });
                        SetLabelData(rightTypeLab, haveTextID, new List<object>() { itemCount });
                    }
                }
            }
            else
            {
                if (shopItemModel.isServeBan)
                {
                    long itemCount = PackageService.GetItemCountById(shopItemModel.itemId, itemBindType.all, true);
                    SetLabelData(leftTypeLab, serveBanTextID, new List<object>(){shopItemModel.serveCanbuyCount});
                    SetLabelData(rightTypeLab, haveTextID, new List<object>() { itemCount });
                }
                else
                {
                    long itemCount = PackageService.GetItemCountById(shopItemModel.itemId, itemBindType.all, true);
                    SetLabelData(leftTypeLab, string.Empty);
                    SetLabelData(rightTypeLab, haveTextID, new List<object>() {itemCount});
                }
            }
        }
    }

    //加一个描述文本id
    [SerializeField]
    int dayBanTextID = 171017;
    /// <summary>
    /// Text ids formatted by SetBanDesc with a single count; SerializeField lets Unity serialize
    /// these private fields for the inspector.
    /// </summary>
    [SerializeField]
    int weekBanTextID = 171018;
    [SerializeField]
    int allBanTextID = 171025;
    [SerializeField]
    int serveBanTextID = 171019;
    [SerializeField]
    int haveTextID = 171020;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var model = datumAs<ShopItemModel>();
        if (this.BuyBtn != null)
        {
            // The button gets the model even when it is null.
            BuyBtn.SetAPIViewDatum(model);
        }
        if (model != null)
        {
            mItem.liteDatum = model.itemCfg;

            SetLabelData(itemNameLab, model.itemCfg.nameText);

            // Name colour comes from the item quality.
            SetLabelColor(itemNameLab, UIPropService.GetColorByQua(model.itemCfg.quality));
         
            SetLabelData(canBuyVipLevel, new List<object> { model.canBuyMinVipLevel});

            // Gem items show their gem type text; all others show the config's sub-type text.
            PlayerGemStoneModel gemModel = model.buyItem as PlayerGemStoneModel;
            if (gemModel != null)
            {
                SetLabelData(itemTypeLab, gemModel.typeDescText);
            }
            else
            {
                SetLabelData(itemTypeLab, model.itemCfg.subTypeText);
            }

            SetLabelData(itemDescLab, ChatService.ReplaceChatColor(model.itemCfg.descText.finalText, descReplaceClassify));

            SetGameObjectState(offGo, model.hasDiscount);

            // The VIP sprite is shown and the buy button hidden together when
            // isReachCanBuyMinVipLevel is true, so the two always have opposite visibility.
            SetGameObjectState(vipLevelNoEnough, model.isReachCanBuyMinVipLevel);
            SetGameObjectState(BuyBtn, !model.isReachCanBuyMinVipLevel);

            // Old and new price panels and the discount label are only written for discounted
            // items; otherwise they keep what an earlier item set.
            if (model.hasDiscount)
            {
                if (oldPricePanel != null)
                {                 
                    SetGameObjectState(oldPricePanel, model.hasDiscount || model.IsPercentDiscount);
                    if (model.hasDiscount || model.IsPercentDiscount)
                    {
                        var container = new ContainerItem();
                        // A missing consume item gives id 0.
                        container.id = model.consumeItem != null ? model.consumeItem.cfgId : 0;
                        container.consumeCount = model.oriPrice;
                        oldPricePanel.liteDatum = container;
                 
                    }
                }

                if (newPricePanel != null)
                {
                    var container = new ContainerItem();
                    container.id = model.consumeItem != null ? model.consumeItem.cfgId : 0;
                    container.consumeCount = model.FinalPrice;
                    newPricePanel.liteDatum = container;
                }

                // Splits discount into its tens and units digits as two label arguments: 85 gives
                // 8 and 5.
                int integer = model.discount / 10;
                int decimal1 = model.discount % 10;

                SetLabelData(offLab, new List<object>() { integer, decimal1});
            }
            SetBanDesc();

            // Clamps the input to the new item's limits and totals.
            DoRefresh();
        }
    }

    #endregion

    #region 按钮事件




    /// <summary>
    /// Recomputes the displayed total; does nothing without a datum.
    /// </summary>
    public void SetCount()
    {
        var model = datumAs<ShopItemModelBase>();
        if (model != null)
        {
            OnMoneyChangeEvt();
        }
    }

    /// <summary>
    /// Takes the input value as count and validates it with CheckCanBuy. On success it sends the
    /// buy request, whose errno 0 reply shows the success hint and recomputes the total. A
    /// needItemCount failure offers a replacement via OpenReplaceWinEvt, which reuses count; other
    /// failures show the result's tips.
    /// </summary>
    public void OnGoldShopBuyBtnClicked(ButtonModel btn)
    {
        var model = datumAs<ShopItemModel>();
        if (model != null)
        {
            count = (int)input.curr;
            OperationResult result = model.CheckCanBuy(count);
            if (result.success)
            {
                GameFacade.QuestBuyItem(model.cfgId, count, new RequestResponseHandler(delegate(Sproto.SprotoTypeBase rsp)
                {
                    var response = (GameSprotoType.game_c2s_shop_buy_item.response)rsp;
                    if (response.errno == 0)
                    {
                        UIDefWinService.ShowPopHintByTextId(BuySucessDescId);
                        NumOnSubmit();
                    }
                }));
                // The server-limit refresh is sent right after the buy request, not from its
                // reply.
                List<long> ids = new List<long>();
                ids.Add((long)model.cfgId);
                GameFacade.QuestGetShopServerBanData(ids, ((rsep) =>
                {
                    var response = (GameSprotoType.game_c2s_get_shop_server_bandata.response)rsep;
                    if(response.errno.Equals(0L) && response.HasList)
                    {
                        for (int i = 0; i < response.list.Count; i++)
                        {
                            ShopItemModel shopItemModel = SetService.FindElseCreateShopItemModel((int) response.list[i].id, (int) response.list[i].id);
                            shopItemModel.UpdateServeCanBuyCount((int) response.list[i].value);
                        }
                    }
                }));
            }
            else if (result.result == OperationResultEnum.needItemCount)//缺少道具引发替换提示
            {
                // Describes the missing item and the count still needed, as reported by
                // CheckCanBuy.
                ItemInfoModel item = new ItemInfoModel(result.needItemId, result.NeedItemCount, itemBindType.all);
                List<ItemInfoModel> items = new List<ItemInfoModel>();
                items.Add(item);
                PackageService.CheckCanReplace(items, result, OpenReplaceWinEvt);
            }
            else
            {
                UILogicService.ShowOperationResultTips(result);
            }
        }
    }


    /// <summary>
    /// Called on a classify switch; blanks name and description and zeroes count.
    /// </summary>
    public void OnShopClassifyChanged()
    {
        ClearData();
    }

    void NumOnSubmit()
    {
        // SetCount reads input.curr through OnMoneyChangeEvt, so it is skipped without an input.
        if (input == null)
        {
            return;
        }
        SetCount();
    }


    /// <summary>
    /// Sends the buy for the current datum with the count stored by the last buy click; the reply
    /// is handled as in OnGoldShopBuyBtnClicked.
    /// </summary>
    void OpenReplaceWinEvt()
    {
        ShopItemModel model = datumAs<ShopItemModel>();
        GameFacade.QuestBuyItem(model.cfgId, count, new RequestResponseHandler(delegate(Sproto.SprotoTypeBase rsp)
        {
            var response = (GameSprotoType.game_c2s_shop_buy_item.response)rsp;
            if (response.errno == 0)
            {
                UIDefWinService.ShowPopHintByTextId(BuySucessDescId);
                NumOnSubmit();
            }
        }));
    }

    #endregion

    /// <summary>
    /// Resets the quantity to 1 for a newly selected item; BuyPage calls this right after assigning
    /// datum.
    /// </summary>
    public void OnClickItemChange()
    {
        if (input != null)
        {
            long value = 1;
            input.OnInputNum(ref value);
        }
    }
}

/*
 * Right-hand purchase panel for one random-merchant item. DoUpdateView fills name, type,
 * description and discount prices from the bound RandomMerchantItemModel, then calls SetBanDesc
 * and DoRefresh. DoRefresh clamps the quantity input between 1 and the smaller of the purchase
 * limit and what the held currency covers. OnMoneyChangeEvt shows the resulting total cost next to
 * the amount held. Shop and package change events re-run DoRefresh, and input changes re-run the
 * cost display. The buy button checks the quantity with CheckCanBuy and sends the purchase; on an
 * item shortage it can go through the replacement-item flow, which sends the purchase again with
 * the stored count.
 */
using System.Collections.Generic;
using GameSprotoType;
using Sproto;
using UnityEngine;

public class RandomMerchantBuyPageRightView : UIViewModelBase
{
    public List<int> banTypeDescIds = new List<int> {0, 170095, 170096, 170097, 0 };

    public UIWidget itemWidget;

    public LabelModel itemNameLab;

    public LabelModel itemTypeLab;

    public LabelModel leftTypeLab;

    public LabelModel rightTypeLab;

    public LabelModel itemDescLab;

    public CoinPanel totalPrice;

    public CoinPanel curHave;

    public CoinPanel oldPricePanel;

    public CoinPanel newPricePanel;

    public NumberInputView input;

    public GameObject offGo;

    public LabelModel offLab;

    private Package_PropItem mItem;

    public int BuySucessDescId = 10046;

    /// <summary>
    /// Holds two meanings: DoRefresh stores how many units the held currency pays for, while the
    /// buy handler overwrites it with the quantity being bought, which OpenReplaceWinEvt later
    /// sends again.
    /// </summary>
    public long count = 0;

    /// <summary>
    /// Classify value handed to ChatService.ReplaceChatColor when the item description is shown.
    /// </summary>
    public int descReplaceClassify = 2;

    /// <summary>
    /// Text ids for the left limit label, picked by banType 1, 2 or 3 in SetBanDesc; the
    /// server-limit and owned-count texts go to the right label.
    /// </summary>
    [SerializeField]
    private int dayBanTextID = 171017;

    [SerializeField]
    private int weekBanTextID = 171018;

    [SerializeField]
    private int allBanTextID = 171025;

    [SerializeField]
    private int serveBanTextID = 171019;

    [SerializeField]
    private int haveTextID = 171020;

    protected override void Awake()
    {
        base.Awake();
        // Loads the prop-item prefab and mounts it under itemWidget; if loading returns null,
        // mItem stays unset.
        GameObject itemObj = UILoadPrefabService.LoadPropItem();
        if (itemObj != null)
        {
            mItem = UIService.AddObject<Package_PropItem>(itemWidget.gameObject, itemObj);
        }
        // These three subscriptions are removed in DoOnDestroy; any handler added here must also
        // be removed there, or the shared services keep calling into a destroyed view.
        Singleton<ShopService>.instance.shop.onDatumChangeEvts += DoRefresh;
        PackageService.mPackageItemModelSet.onDataChangeEvts+=DoRefresh;
        input.onNumberChanged += OnMoneyChangeEvt;
    }

    protected override void Start()
    {
        base.Start();
        // Clears the labels and the stored count, then shows the cost for the current input value.
        Init();
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        Singleton<ShopService>.instance.shop.onDatumChangeEvts -= DoRefresh;
        input.onNumberChanged -= OnMoneyChangeEvt;
        PackageService.mPackageItemModelSet.onDataChangeEvts-=DoRefresh;
    }

    private void Init()
    {
        ClearData();
        OnMoneyChangeEvt();
    }

    private void OnMoneyChangeEvt()
    {
        // Total cost is the input quantity times the unit price, in the consume item; e.g. 3 units
        // at 50 shows 150 against the amount held. Nothing updates while no item is bound.
        var data = liteDatumAs<RandomMerchantItemModel>();
        if (data != null)
        {
            ItemInfoModel costItem = new ItemInfoModel(data.consumeItem, itemBindType.all);
            costItem.itemCount = input.curr * data.price;
            UIPropService.SetCoinConsumeAndHave(totalPrice, curHave, costItem, false, true);
        }
    }

    private void ClearData()
    {
        itemNameLab.SetTextByStr(string.Empty);
        itemDescLab.SetTextByStr(string.Empty);
        count = 0;
    }

    private void DoRefresh()
    {
        var data = liteDatumAs<RandomMerchantItemModel>();
        if (data != null)
        {
            // Purchase limit: the smaller of the personal and server remaining counts when both
            // apply, otherwise whichever one applies; with neither flag canBuyCount is used but
            // may be lifted below. E.g. personal 5 and server 3 gives 3.
            int banMaxCount = 0;
            if (data.isBan && data.isServeBan)
            {
                banMaxCount = data.canBuyCount > data.serveCanbuyCount ? data.serveCanbuyCount : data.canBuyCount;
            }
            else if (data.isBan && !data.isServeBan)
            {
                banMaxCount = data.canBuyCount;
            }
            else if (!data.isBan && data.isServeBan)
            {
                banMaxCount = data.serveCanbuyCount;
            }
            else
            {
                banMaxCount = data.canBuyCount;
            }

            var needC = new ItemInfoModel(data.consumeItem, itemBindType.all);
            // How many units the held consume item pays for, counting all bind types; e.g. holding
            // 250 at a price of 100 gives 2.
            count = PackageService.GetItemCountById(needC.itemId, itemBindType.all, true) / data.price;
            // banType 0 without a server limit means no purchase cap, so only affordability bounds
            // the input.
            if (data.banType == 0 && !data.isServeBan)
            {
                banMaxCount = int.MaxValue;
            }

            // The upper bound is the lower of cap and affordability, and the current input is
            // clamped to it; both are raised to at least 1, so the input reads 1 even when nothing
            // is affordable. E.g. cap 3, affordable 2, input 5 becomes 2 with range 1 to 2.
            long maxCount = banMaxCount > count ? count : banMaxCount;
            long curCount = input.curr < maxCount ? input.curr : maxCount;
            if (input != null)
            {
                input.SetValue(curCount < 1 ? 1 : curCount, 1, maxCount < 1 ? 1 : maxCount);
            }
            SetBanDesc();
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var data = liteDatumAs<RandomMerchantItemModel>();
        if (data != null)
        {
            // Binds the item config to the icon item and colours the name by quality.
            mItem.liteDatum = data.itemCfg;
            SetLabelData(itemNameLab, data.itemCfg.nameText);
            SetLabelColor(itemNameLab, UIPropService.GetColorByQua(data.itemCfg.quality));
            // Gem stones show their own type description; other items use the config's sub-type
            // text.
            if (data.buyItem is PlayerGemStoneModel)
            {
                PlayerGemStoneModel mm = data.buyItem as PlayerGemStoneModel;
                SetLabelData(itemTypeLab, mm.typeDescText);
            }
            else
            {
                SetLabelData(itemTypeLab, data.itemCfg.subTypeText);
            }
            SetLabelData(itemDescLab, ChatService.ReplaceChatColor(data.itemCfg.descText.finalText, descReplaceClassify));
            // The old and new price panels and the discount label are only written when the item
            // is discounted; otherwise they keep what they showed before.
            SetGameObjectState(offGo, data.hasDiscount);
            if (data.hasDiscount)
            {
                if (oldPricePanel != null)
                {
                    SetGameObjectState(oldPricePanel, data.hasDiscount || data.IsPercentDiscount);
                    if (data.hasDiscount || data.IsPercentDiscount)
                    {
                        // The old price panel shows the original price in the consume item's
                        // config id, or id 0 when there is no consume item.
                        ContainerItem ci = new ContainerItem();
                        ci.id = data.consumeItem != null ? data.consumeItem.cfgId : 0;
                        ci.consumeCount = data.oriPrice;
                        oldPricePanel.liteDatum = ci;
                    }
                }
                if (newPricePanel != null)
                {
                    ContainerItem ci = new ContainerItem();
                    ci.id = data.consumeItem != null ? data.consumeItem.cfgId : 0;
                    ci.consumeCount = data.FinalPrice;
                    newPricePanel.liteDatum = ci;
                }
                // Splits the discount into its tens and ones digits for the label, e.g. 85 gives 8
                // and 5.
                int discountTens = data.discount / 10;
                int discountOnes = data.discount % 10;
                SetLabelData(offLab, new List<object> {discountTens, discountOnes});
            }
            // DoRefresh runs after the labels so the input range and limit labels follow the newly
            // bound item.
            SetBanDesc();
            DoRefresh();
        }
    }

    public void SetCount()
    {
        var data = liteDatumAs<RandomMerchantItemModel>();
        if (data != null)
        {
            OnMoneyChangeEvt();
        }
    }

    //商城的购买按钮
    public void OnGoldShopBuyBtnClicked(ButtonModel btn)
    {
        var data = liteDatumAs<RandomMerchantItemModel>();
        if (data != null)
        {
            // Stores the chosen quantity in count, which OpenReplaceWinEvt reuses if the
            // replacement flow completes.
            count = (int) input.curr;
            var resultTip = data.CheckCanBuy(count);
            if (resultTip.success)
            {
                // On a zero errno it shows the success hint, redraws the total cost and passes the
                // fragment the string "OnRefreshEvt", the name of RandomMerchantShopView's method
                // that asks for the item list again.
                GameFacade.QuestBuyItem(data.cfgId, count, rsp =>
                {
                    var response = (game_c2s_shop_buy_item.response) rsp;
                    if (response.errno == 0)
                    {
                        UIDefWinService.ShowPopHintByTextId(BuySucessDescId);
                        NumOnSubmit();
                        NotifyFragment("OnRefreshEvt");
                    }
                }, false);
            }
            else
            {
                // When the shortage is an item amount, the needed item and count go to
                // PackageService.CheckCanReplace with OpenReplaceWinEvt as its continuation; other
                // failures just show the result tips.
                if (resultTip.result == OperationResultEnum.needItemCount)
                {
                    ItemInfoModel temp = new ItemInfoModel(resultTip.needItemId, resultTip.NeedItemCount, itemBindType.all);
                    var itemlist = new List<ItemInfoModel> {temp};
                    PackageService.CheckCanReplace(itemlist, resultTip, OpenReplaceWinEvt);
                }
                else
                {
                    UILogicService.ShowOperationResultTips(resultTip);
                }
            }
        }
    }

    public void OnShopClassifyChanged()
    {
        ClearData();
    }

    /// <summary>
    /// Does nothing without an input; otherwise recomputes the displayed cost.
    /// </summary>
    private void NumOnSubmit()
    {
        if (input == null)
        {
            return;
        }
        SetCount();
    }

    //打开替代道具面板
    private void OpenReplaceWinEvt()
    {
        // Sends the purchase again for the bound item with the quantity last stored in count; on
        // success it shows the hint and redraws the cost.
        var data = liteDatumAs<RandomMerchantItemModel>();
        GameFacade.QuestBuyItem(data.cfgId, count, rsp =>
        {
            var response = (game_c2s_shop_buy_item.response) rsp;
            if (response.errno == 0)
            {
                UIDefWinService.ShowPopHintByTextId(BuySucessDescId);
                NumOnSubmit();
            }
        }, false);
    }

    public void OnClickItemChange()
    {
        if (input != null)
        {
            // Called by the shop view right after a new item is bound; hands the input a number of
            // 1 by reference.
            long num = 1;
            input.OnInputNum(ref num);
        }
    }

    /// <summary>
    /// The left label shows the personal limit text chosen by banType 1, 2 or 3 with canBuyCount.
    /// The right label shows the server limit when one applies, otherwise the owned count of the
    /// bought item. A personal limit with another banType leaves both labels unchanged, and with no
    /// limit at all the left label is cleared.
    /// </summary>
    private void SetBanDesc()
    {
        var data = liteDatumAs<RandomMerchantItemModel>();
        if (data != null)
        {
            if (data.isBan)
            {
                if (data.isServeBan)
                {
                    if (data.banType.Equals(1))
                    {
                        SetLabelData(leftTypeLab, dayBanTextID, new List<object> {data.canBuyCount});
                        SetLabelData(rightTypeLab, serveBanTextID, new List<object> {data.serveCanbuyCount});
                    }
                    else if (data.banType.Equals(2))
                    {
                        SetLabelData(leftTypeLab, weekBanTextID, new List<object> {data.canBuyCount});
                        SetLabelData(rightTypeLab, serveBanTextID, new List<object> {data.serveCanbuyCount});
                    }
                    else if (data.banType.Equals(3))
                    {
                        SetLabelData(leftTypeLab, allBanTextID, new List<object> {data.canBuyCount});
                        SetLabelData(rightTypeLab, serveBanTextID, new List<object> {data.serveCanbuyCount});
                    }
                }
                else
                {
                    if (data.banType.Equals(1))
                    {
                        long csount = PackageService.GetItemCountById(data.itemId, itemBindType.all,false);
                        SetLabelData(leftTypeLab, dayBanTextID, new List<object> {data.canBuyCount});
                        SetLabelData(rightTypeLab, haveTextID, new List<object> {csount});
                    }
                    else if (data.banType.Equals(2))
                    {
                        long csount = PackageService.GetItemCountById(data.itemId, itemBindType.all,false);
                        SetLabelData(leftTypeLab, weekBanTextID, new List<object> {data.canBuyCount});
                        SetLabelData(rightTypeLab, haveTextID, new List<object> {csount});
                    }
                    else if (data.banType.Equals(3))
                    {
                        long csount = PackageService.GetItemCountById(data.itemId, itemBindType.all,false);
                        SetLabelData(leftTypeLab, allBanTextID, new List<object> {data.canBuyCount});
                        SetLabelData(rightTypeLab, haveTextID, new List<object> {csount});
                    }
                }
            }
            else
            {
                if (data.isServeBan)
                {
                    long csount = PackageService.GetItemCountById(data.itemId, itemBindType.all,false);
                    SetLabelData(leftTypeLab, serveBanTextID, new List<object> {data.serveCanbuyCount});
                    SetLabelData(rightTypeLab, haveTextID, new List<object> {csount});
                }
                else
                {
                    long csount = PackageService.GetItemCountById(data.itemId, itemBindType.all,false);
                    SetLabelData(leftTypeLab, string.Empty);
                    SetLabelData(rightTypeLab, haveTextID, new List<object> {csount});
                }
            }
        }
    }
}

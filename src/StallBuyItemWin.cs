/*
 * Lets the player pick how many of one stall or market good to buy, shows the total price against
 * the non-bound currency held, and sends the purchase. Awake hooks the count board, package
 * changes and the stall-buy success event, and DoOnDestroy unhooks the last two. Enabling waits
 * one frame, then reads the good from the intent, trying "pkim" before "psim". InitWin must run
 * before ChangeCurCount and SetCurrencyInfo, since both read the currency it stores.
 */
using System.Collections;

using UnityEngine;

//摆摊物品购买窗口
public class StallBuyItemWin : WindowModel
{
    public ModifyCountBoard countBoard;
    public LabelModel priceLbl;//商品价格
    public LabelModel curHaveLbl;//当前已有的货币数量

    //数据
    public Package_PropItem item; //摆摊贩卖道具
    public UISprite currencyIcon1;//1，2为摆摊道具贩卖窗口底部的货币，由于购买时显示特殊性，1，2分别在左右
    public UISprite currencyIcon2;

    PlayerMarketItemModel pkim;//市场道具
    PlayerStallItemModel psim; // 摆摊贩卖道具
    /// <summary>
    /// The good being bought, read from the intent on enable; every price, count check and buy call
    /// goes through it.
    /// </summary>
    ShopItemModelBase sim;
    /// <summary>
    /// Copied from sim in InitWin and null until then; while it is null the price colour and held
    /// count are not updated.
    /// </summary>
    ItemModelBase currency; //货币

    //手动重置
    //========= 窗口生命周期事件方法 =========

    protected override void Awake()
    {
        base.Awake();
        countBoard.SetCurCountChangeEvt(ChangeCurCount);
        PackageService.mPackageItemModelSet.onDataChangeEvts += SetCurrencyInfo;
        EventService.GSResponseEvents.OnStallBuyItemSucceedEvt += OnStallBuyItemSucceedEvt;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        PackageService.mPackageItemModelSet.onDataChangeEvts -= SetCurrencyInfo;
        EventService.GSResponseEvents.OnStallBuyItemSucceedEvt -= OnStallBuyItemSucceedEvt;
    }

    protected override void DoEnable()
    {
        base.DoEnable();
        StartCoroutine(EnableCo());
    }

    IEnumerator EnableCo()
    {
        // Yielding a plain value waits one frame in Unity, so the intent is read on the next
        // frame.
        yield return 1; //解决背包的等分问题
        sim = intent.GetValue<PlayerMarketItemModel>("pkim", null);
        if (sim == null)
        {
            sim = intent.GetValue<PlayerStallItemModel>("psim", null);
            if (sim == null)
            {
                Debug.Log("当前传入商城购买界面的商城道具数据为空！");
                yield break;
            }
        }
        InitWin(1);
        ChangeCurCount();
        SetCurrencyInfo();
    }

    //=============================================

    void InitWin(int countMin)
    {
        if (sim == null)
        {
            return;
        }
        // Returning here leaves currency unset, so the colour and held-count steps below skip
        // their work.
        if (sim.currency == null)
        {
            return;
        }
        currency = sim.currency;
        item.datum = sim.buyItem;
        item.UpdatePropName();

        int count = sim.shopItemCount;
        countBoard.SetRange(1, countMin, count);

        //货币图标
        currencyIcon1.spriteName = currency.icon;
        currencyIcon2.spriteName = currency.icon;
    }

    //改变购买的物品数量
    void ChangeCurCount()
    {
        if (sim == null)
        {
            return;
        }
        long newCount = countBoard.curCount;
        long totalPrice = 0;

        totalPrice = sim.calcPrice(newCount);

        priceLbl.SetTextByStr(totalPrice.ToString());
        if (currency != null)
        {
            long currency_num = PackageService.GetItemCountById(currency.cfgId, itemBindType.nonBind, true);
            // Green when the non-bound currency held covers the total, red otherwise; e.g. 50 held
            // against a total of 60 gives red.
            SetLabelColor(priceLbl, currency_num >= totalPrice ? Color.green : Color.red);
        }
    }

    //设置玩家当前拥有的数量
    void SetCurrencyInfo()
    {
        if (currency != null)
        {
            long count = PackageService.GetItemCountById(currency.cfgId, itemBindType.nonBind, true);
            curHaveLbl.SetTextByStr(count.ToString());
        }
    }

    //取消购买
    void OnCancelBtnClicked(ButtonModel btn)
    {
        UIService.CloseWindow(this);
    }

    //确认购买
    void OnBuyBtnClicked(ButtonModel btn)
    {
        if (sim == null)
        {
            Debug.Log("商城道具不存在!");
            return;
        }

        long buy_item_count = countBoard.curCount;
        // CheckCanBuy decides first; on failure its result is shown as a tip and no buy is sent.
        OperationResult result = sim.CheckCanBuy(buy_item_count);
        if (result.success)
        {
            sim.Buy(buy_item_count);
        }
        else
        {
            UILogicService.ShowOperationResultTips(result);
        }
    }

    void OnStallBuyItemSucceedEvt()
    {
        // The success event is also heard by the list board, so only a window that is active
        // closes itself.
        if (gameObject.activeInHierarchy)
        {
            UIService.CloseWindow(this);
        }
    }
}

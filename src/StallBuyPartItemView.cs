/*
 * Shows one stall good in a list: its item, stack count and price, with a countdown hooked to the
 * timer service's per-second update. DoUpdateView fills the item display and clears the toggle
 * when replace is set. UpdateCountDown unregisters from the timer once its GameObject is gone, as
 * does DoOnDestroy. A click reports to the parent window, picking the event by which list board,
 * if any, holds the view.
 */
using UnityEngine;

//摆摊购买的道具入口
public class StallBuyPartItemView : UIViewModelBase
{
    public Package_PropItem item;
    public UISprite currencyIcon;
    public LabelModel currencyCount;
    public GameObject ShowTimeSliderBg;
    public UISprite ShowTimeSlider;
    public LabelModel ShowTimeLbl;

    public UIToggle toggle;
    public GameObject likeSign;
    
    private bool isPublicity;

    //==========    资源释放    ==========
    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        TimerService.RemoveSecondUpdateEvt(UpdateCountDown);
    }

    //重载
    protected override void DoEnable()
    {
        base.DoEnable();
        // A view enabled before it has data skips the countdown.
        if (datum != null)
        {
            UpdateCountDown(null);
        }
    }

    private void OnDisable()
    {
        
    }

    protected override void DoUpdateView()
    {
        PlayerStallItemModel psim = datumAs<PlayerStallItemModel>();

        if (psim == null)
        {
            Debug.Log("摆摊商品数据为空！");
            return;
        }

        if (replace)
        {
            InitToggle();
        }

        item.SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPEARTION_PREVIEW_ITEM;
        item.datum = psim.buyItem;
        item.UpdatePropName();
        item.SetCount(psim.shopItemCount);
        currencyCount.SetTextByStr(psim.price.ToString());

        UpdateCountDown(null);
    }

    private void UpdateCountDown(Realtimer rt)
    {
        // Unity's null check is true once the object is destroyed; the callback then unregisters
        // so the timer stops calling it.
        if (this.gameObject == null)
        {
            TimerService.RemoveSecondUpdateEvt(UpdateCountDown);
            return;
        }

        if (!this.gameObject.activeInHierarchy)
        {
            return;
        }

        PlayerStallItemModel model = this.datumAs<PlayerStallItemModel>();

    }

    protected override void OnClick()
    {
        // The stall's lists tell the window which part the goods are in: its buy or show list, or the
        // role's own goods for sale.
        StallBuyPartItemListBoard board = GetComponentInParent<StallBuyPartItemListBoard>();
        NotifyParentWin(board == null ? "OnStallOnSaleItemClicked" : board.isBuyPage ? "OnStallBuyItemClicked" : "OnStallShowItemClicked", this);
    }

    public void InitToggle()
    {
        if (toggle != null)
        {
            toggle.Set(false);
        }
    }
}

/*
 * Displays and buys one shop entry described by a comma-separated string. Its fields, in order,
 * are shop id, cost item id, cost amount, discount, required VIP level and purchase count, and any
 * missing field becomes zero. SetData fills the cost, discount and VIP widgets and the buy button.
 * VIP changes and shop ban-info changes redraw the VIP part and the buy-button part through events
 * subscribed in Awake and removed in DoOnDestroy. A buy click first redirects to a goto when VIP
 * or cost falls short, then buys either directly or after a confirmation dialog.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 运营活动商店
/// </summary>
public class OperationShopItem: UIViewModelBase
{
    public LabelModel discountLab;
    public LabelModel costLab;
    public CoinPanel haveCoin;
    public CoinPanel costCoin;
    public LabelModel vipLab;
    /// <summary>
    /// The discount value treated as "no discount": the discount label is hidden when the parsed
    /// discount equals it.
    /// </summary>
    public int discountRate = 100;
    public int enoughVipTxtId;
    public int notEnoughVipTxtId;
    public ButtonModel vipBtn;
    public int cancelTxtId = 100002;
    public bool showResponceWin = false;
    public bool showMessage = false;
    public int okBtnTxtId;
    public int messageTxtId;

    //可购买次数
    public int canBuyCount = 1;
    public GameObject buyBtn;
    public GameObject hadBuySprite;

    public int notEnoughVipGotoId;
    public int notEnoughCostGotoId;

    private int consumeId;
    private int shopId;
    private int shopCount;
    private int consumeCount;
    private int vip;

    protected override void Awake()
    {
        base.Awake();

        ZoneObjectService.OnSelfVipChangeEvt += RefreshVip;
        ShopService.OnBanInfoChangeEvt += RefreshBuyBtn;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        ZoneObjectService.OnSelfVipChangeEvt -= RefreshVip;
        ShopService.OnBanInfoChangeEvt -= RefreshBuyBtn;
    }

	/// <summary>
	/// 设置数据
	/// </summary>
	/// <param name="str"></param>
    public void SetData(string str)
    {
        // For example, "1001,2,50,80,3,1" gives shop 1001, cost item 2 × 50, discount 80 (label
        // shown, since 80 ≠ 100), VIP 3 and count 1. The string "1001" alone leaves every other
        // field 0.
        List<string> argsArr = MathHelper.ParseStringList(str, ',');
        shopId = argsArr.Count > 0 ? MathHelper.TransStrToInt(argsArr[0]) : 0;
        consumeId = argsArr.Count > 1 ? MathHelper.TransStrToInt(argsArr[1]) : 0;
        consumeCount = argsArr.Count > 2 ? MathHelper.TransStrToInt(argsArr[2]) : 0;

        SetLabelData(costLab, new List<object> { consumeCount });
        ItemInfoModel itemInfo = new ItemInfoModel(consumeId, consumeCount, itemBindType.all);
        UIPropService.SetCoinConsumeAndHave(costCoin, haveCoin, itemInfo, false, true);

        float discount = argsArr.Count > 3 ? MathHelper.TransStrToFloat(argsArr[3]) : 0;
        // A missing discount parses to 0, which differs from the default 100, so the label still
        // shows, with "0".
        SetGameObjectState(discountLab, discount != discountRate);
        // F0 prints the discount with no decimal places.
        SetLabelData(discountLab, new List<object> { discount.ToString("F0") });

        vip = argsArr.Count > 4 ? MathHelper.TransStrToInt(argsArr[4]) : 0;
        RefreshVip();

        shopCount = argsArr.Count > 5 ? MathHelper.TransStrToInt(argsArr[5]) : 0;
        RefreshBuyBtn();
    }

    private void RefreshBuyBtn()
    {
        // Compares against the count ShopService reports for shopId. With canBuyCount 1 and one
        // purchase made, the buy button hides and the bought marker shows. If a ban-info event
        // arrives before SetData, shopId is still 0.
        int buyCount = Singleton<ShopService>.instance.GetBuyedCount(shopId);
        SetGameObjectState(buyBtn, canBuyCount > buyCount);
        SetGameObjectState(hadBuySprite, canBuyCount <= buyCount);
    }

    private void RefreshVip()
    {
        // A required VIP of 0 hides the VIP label. The VIP button shows only while the player's
        // level is below the requirement. The label's text id switches between the enough and
        // not-enough texts, with the required level as its argument.
        SetGameObjectState(vipLab, vip > 0);
        SetGameObjectState(vipBtn, ZoneObjectService.selfVipLevel < vip);
        SetLabelData(vipLab, ZoneObjectService.selfVipLevel >= vip ? enoughVipTxtId : notEnoughVipTxtId, new List<object> { vip });
    }

    private void OnClickBuyBtn()
    {
        // A VIP shortfall redirects only when notEnoughVipGotoId is set. With it at 0, the click
        // falls through to the cost check and the purchase.
        if (notEnoughVipGotoId > 0 && ZoneObjectService.selfVipLevel < vip)
        {
            GotoModel gotoModel = SetService.FindElseCreateGotoModel(notEnoughVipGotoId, notEnoughVipGotoId);
            gotoModel.Excute();
            return;
        }

        // The cost check runs only when a shortfall goto is configured; otherwise no cost check
        // happens here before the purchase request.
        if (notEnoughCostGotoId > 0)
        {
            ItemInfoModel itemInfo = new ItemInfoModel(consumeId, consumeCount, itemBindType.all);
            OperationResult result = PackageService.CheckOperationMeetCost(new List<ItemInfoModel>() { itemInfo });

            if (!result.success)
            {
                GotoModel gotoModel = SetService.FindElseCreateGotoModel(notEnoughCostGotoId, notEnoughCostGotoId);
                gotoModel.Excute();
                return;
            }
        }

        if (showMessage)
        {
            List<ConfirmWinBtn> subBtnNames = new List<ConfirmWinBtn>();
            subBtnNames.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, cancelTxtId, WindowModel.ModalResult.mrCancel, ConfirmWinBtn.RemainTimeType.Nil, 0));
            subBtnNames.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, okBtnTxtId, WindowModel.ModalResult.mrOK, ConfirmWinBtn.RemainTimeType.Nil, 0));
            // The purchase is requested only when the dialog closes with the OK result. The cancel
            // button or a null window sends nothing. The message receives consumeCount as its
            // argument.
            UIDefWinService.ShowMessage(messageTxtId, new List<object> { consumeCount }, 0, (WindowModel win) =>
            {
                if (win != null)
                {
                    if (win.modelResult == WindowModel.ModalResult.mrOK)
                    {
                        GameFacade.QuestBuySpecialItem(shopId, shopCount, null, false);
                    }
                }
            }, subBtnNames, false, false);
        }
        else
        {
            // shopCount, from the sixth field, is sent along with shopId.
            GameFacade.QuestBuySpecialItem(shopId, shopCount, null, false);
        }
    }
}

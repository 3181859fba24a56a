/*
 * Shows one donation entry and starts a donation. DoUpdateView looks up the special shop entry
 * named by the GangDonateModel. It shows the cost against the player's holding, the donations made
 * against the VIP-level limit, and the rewards. It also stores the consume text in numAndNameStr
 * for OnClickDonate's confirmation. The view refreshes on ShopService.OnBanInfoChangeEvt,
 * subscribed in Awake and removed in DoOnDestroy.
 */
using System.Collections.Generic;

public class GangDonateItem : UIViewModelBase
{
    public LabelModel nameLab;
    public LabelModel donateLab;
    public AdapterBase awardApater;
    public CoinPanel totalPrice;
    public CoinPanel curHave;
    public ButtonModel donateBtn;
    /// <summary>
    /// Filled by GetConsumeStrAndNum during DoUpdateView. It keeps its previous value when a view
    /// update returns early.
    /// </summary>
    private string numAndNameStr;

    protected override void Awake()
    {
        base.Awake();

        ShopService.OnBanInfoChangeEvt += Refresh;
    }
    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();

        ShopService.OnBanInfoChangeEvt -= Refresh;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        GangDonateModel model = datumAs<GangDonateModel>();
        if (model == null)
            return;

        SetLabelData(nameLab, model.nameId);

        SpecialShopBuyModel buyModel = ShopService.specialShopBuyModelSet.GetModel(model.specialShopId);
        if (buyModel == null)
            return;

        int price;
        int itemId;
        buyModel.GetConsumeStrAndNum(out numAndNameStr, out price, out itemId);
        var itemInfo = new ItemInfoModel(itemId, price);
        UIPropService.SetCoinConsumeAndHave(totalPrice, curHave, itemInfo, false);

        int curDonateNumber = ShopService.instance.GetBuyedCount(model.specialShopId);
        var banCountList = buyModel.banCountList;
        // The limit is banCountList indexed by the player's VIP level. For example, {5, 10, 20} at
        // VIP 1 gives 10, and at VIP 3 the list is too short, so the limit is 0.
        int canDonateMaxnumber = banCountList != null && banCountList.Count > ZoneObjectService.selfVipLevel ? banCountList[ZoneObjectService.selfVipLevel] : 0;
        SetLabelData(donateLab, new List<object>(){ curDonateNumber, canDonateMaxnumber });

        // The button is enabled only while donations made are below the limit, so 10 made of 10
        // disables it.
        SetButtonState(donateBtn, canDonateMaxnumber > curDonateNumber);

        if (awardApater != null)
            awardApater.SetLiteData_New(buyModel.itemList);
    }

    void OnClickDonate()
    {
        GangDonateModel model = datumAs<GangDonateModel>();
        if (model == null)
            return;

        // A non-zero messageId first shows a confirmation containing the consume text; 0 sends the
        // request directly.
        if(model.messageId != 0)
        {
            string textStr = SysDefService.GetTextStrById(model.messageId, new List<object>() { numAndNameStr });
            UIDefWinService.ShowMessage(textStr, () =>
            {
                GangService.QuestGangDonate(model.cfgId);
            });
        }
        else
        {
            GangService.QuestGangDonate(model.cfgId);
        }
    }
}

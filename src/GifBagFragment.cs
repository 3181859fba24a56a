/*
 * Shows the VIP gift bag for the VipModel in datum: prices, gift list, preview model or icon, buy
 * button state, and red dots on the page buttons. Paging makes VipService select the new level,
 * then assigns that selected model to this fragment and to the linked PrivilegeFragment so both
 * show the same level. Buying goes through GameFacade, and its callback notifies the selected
 * model so views bound to it can refresh.
 */
using UnityEngine;
using System.Collections.Generic;

public class GifBagFragment : FragmentModel
{
    public LabelModel      oriPrice;
    public LabelModel      curPrice;
    public LabelModel      labLevelAward;
    public UISprite        tipsIsVipIsOk;
    public ButtonModel     buyBtn;
    public ButtonModel     leftBtn;
    public ButtonModel     rightBtn;
    public GameObject      leftRed;
    public GameObject      rightRed;
    public GameObject      buyBtnRed;
    public UISprite        consumeItemIcon1;
    public UISprite        consumeItemIcon2;
    public UISprite        alreadyBuy;
    public UISprite        showIcon;
    public AdapterBase     giftBagAdapter;
    public Transform       mPreviewParent;
    public UISprite        mPreviewTarget;
    /// <summary>
    /// Created lazily the first time a level with a show model is displayed, then reused for later
    /// levels.
    /// </summary>
    private PreviewNewModel mScenePreviewModel;

    public PrivilegeFragment privilege;

    public CoinPanel coinOriPrice;
    public CoinPanel coinCurPrice;

    protected override void OnEnable()
    {
        base.OnEnable();
        // Both coin panels get the same container, built again on every enable.
        ItemInfoModel info = new ItemInfoModel(20004, 0, itemBindType.all);
        ContainerItem container = ContainerItemFactory.Create(info);
        coinOriPrice.liteDatum = container;
        coinCurPrice.liteDatum = container;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        VipModel vip = this.datumAs<VipModel>();

        if (vip == null)
        {
            return;
        }
        // The code treats entryCount - 1 as the highest id: with 16 entries, id 15 hides the right
        // button.
        SetGameObjectState(rightBtn, vip.cfgId != CfgService.gVipModelCSVCfgLoader.sheet.entryCount - 1);
        // Level 1 is the lowest page, so the left button is hidden there.
        SetGameObjectState(leftBtn, vip.cfgId > 1);

        // Prices are filled in for the shop id before origin_price and cur_price are read.
        vip.SetPriceById(vip.shop_id);
        SetLabelData(oriPrice, new List<object>() { vip.origin_price });
        SetLabelData(curPrice, new List<object>() { vip.cur_price });
        UIService.SetIcon(consumeItemIcon1, ItemService.GetItemCfgIconById(vip.consumeItemId));
        UIService.SetIcon(consumeItemIcon2, ItemService.GetItemCfgIconById(vip.consumeItemId));
        // Compares against the count cached in VipService, which is refreshed on package data
        // changes.
        if (vip.cur_price > Singleton<VipService>.instance.CurLongYuCount)
        {
            SetLabelColor(curPrice, Color.red);
        }
        SetLabelData(labLevelAward, new List<object>() { vip.cfgId });

        // ConvertAll only upcasts the gift list to the adapter's element type.
        giftBagAdapter.SetLiteData(vip.GetGiftList().ConvertAll<LiteModelBase>(x => x));

        SetGameObjectState(tipsIsVipIsOk, ZoneObjectService.selfVipLevel < vip.cfgId);

        // Buying needs three things: the player's level has reached this page, it is not bought
        // yet, and the package holds enough. Example: player level 3 on page 2 with price 100 and
        // 80 held gives a visible but disabled button.
        bool isItemCount = PackageService.GetItemCountById(Formula.FMA_SPECIAL_ITEM_LONGYU, itemBindType.all, true) >= vip.cur_price;

        bool canBuy = ZoneObjectService.selfVipLevel >= vip.cfgId && Singleton<ShopService>.instance.GetBuyedCount(vip.shop_id) == 0 && isItemCount;

        // The buy button and the already-bought marker are mutually exclusive, both keyed on the
        // bought count.
        SetGameObjectState(buyBtn, Singleton<ShopService>.instance.GetBuyedCount(vip.shop_id) == 0);
        SetGameObjectState(alreadyBuy, Singleton<ShopService>.instance.GetBuyedCount(vip.shop_id) != 0);
        SetButtonState(buyBtn, canBuy);
        SetGameObjectState(buyBtnRed, canBuy);

        SetLAndRBtnRed(vip);

        SetGameObjectState(mScenePreviewModel, !string.IsNullOrEmpty(vip.show_model));
        SetGameObjectState(showIcon, !string.IsNullOrEmpty(vip.show_icon));

        if (!string.IsNullOrEmpty(vip.show_model))
        {
            if (mScenePreviewModel == null)
            {
                mScenePreviewModel = PreviewNewService.CreatePreviewScene(PreviewConfig.VipGift, mPreviewTarget, mPreviewParent);
            }
            // Creation can return null, so the model is swapped only when a preview exists.
            if (mScenePreviewModel != null && !string.IsNullOrEmpty(vip.show_model))
            {
                mScenePreviewModel.ChangeNPC(vip.show_model);
            }
        }

        if(!string.IsNullOrEmpty(vip.show_icon))
        {
            SetSprite(showIcon, vip.show_icon);
        }
    }

    /// <summary>
    /// Scratch fields for the scans below, overwritten on every loop step.
    /// </summary>
    VipModel lastVip;
    VipModel nextVip;

    /// <summary>
    /// Lights a side's red dot if any level in that direction is buyable now. The left scan checks
    /// ids cfgId-1 down to 1. The right scan checks cfgId+1 up to selfVipLevel+2, though the level
    /// test rejects anything above selfVipLevel. Example: page 2 at player level 4 checks ids 3 to
    /// 6, and only 3 and 4 can pass.
    /// </summary>
    void SetLAndRBtnRed(VipModel vip)
    {
        bool tmpLeftCanGet = false;
        bool tmpRightCanGet = false;

        if (vip != null)
        {
            //寻找左侧有没有可领取
            for (int i = vip.cfgId; i > 1; i--)
            {
                lastVip = SetService.gVipModelSet.FindModel(x => x.cfgId.Equals(i - 1));
                if (lastVip != null)
                {
                    bool isItemCount = PackageService.GetItemCountById(Formula.FMA_SPECIAL_ITEM_LONGYU, itemBindType.all, true) >= lastVip.cur_price;

                    tmpLeftCanGet = ZoneObjectService.selfVipLevel >= lastVip.cfgId && Singleton<ShopService>.instance.GetBuyedCount(lastVip.shop_id) == 0 && isItemCount;
                }
                // Stops at the first buyable level; a missing model leaves the flag false.
                if (tmpLeftCanGet)
                    break;
            }
            //寻找右侧有没有可领取
            for (int i = vip.cfgId; i <= ZoneObjectService.selfVipLevel + 1; i++)
            {
                nextVip = SetService.gVipModelSet.FindModel(x => x.cfgId.Equals(i + 1));
                if (nextVip != null)
                {
                    bool isItemCount = PackageService.GetItemCountById(Formula.FMA_SPECIAL_ITEM_LONGYU, itemBindType.all, true) >= nextVip.cur_price;

                    tmpRightCanGet = ZoneObjectService.selfVipLevel >= nextVip.cfgId && Singleton<ShopService>.instance.GetBuyedCount(nextVip.shop_id) == 0 && isItemCount;
                }
                if (tmpRightCanGet)
                    break;
            }
            SetGameObjectState(leftRed, tmpLeftCanGet);
            SetGameObjectState(rightRed, tmpRightCanGet);
        }
    }

    /// <summary>
    /// 页面往前翻
    /// </summary>
    public void OnClickPageToLeftBtn()
    {
        VipModel vip = this.datumAs<VipModel>();

        // Page 1 is the lower bound.
        if (vip == null || vip.cfgId == 1)
        {
            return;
        }
        // Sets the static selectedVipModel and notifies it; both fragments then take that same
        // model as datum.
        VipService.GetAndSetVipModelById(vip.cfgId - 1);
        this.datum = VipService.selectedVipModel;
        privilege.datum = VipService.selectedVipModel;
    }

    /// <summary>
    /// 页面往后翻
    /// </summary>
    public void OnClickPageToRightBtn()
    {
        VipModel vip = this.datumAs<VipModel>();
        if (vip == null || vip.cfgId == CfgService.gVipModelCSVCfgLoader.sheet.entryCount - 1)
        {
            return;
        }
        VipService.GetAndSetVipModelById(vip.cfgId + 1);
        this.datum = VipService.selectedVipModel;
        privilege.datum = VipService.selectedVipModel;
    }

    /// <summary>
    /// 点击购买礼包按钮
    /// </summary>
    public void OnClickBuyGiftBagBtn()
    {
        VipModel vip = this.datumAs<VipModel>();
        if (vip == null)
        {
            return;
        }
        // Requests one unit of shop_id; the callback ignores the result code and refreshes either
        // way.
        GameFacade.QuestBuySpecialItem(vip.shop_id, 1, UpdateData);
    }

    void UpdateData(int a)
    {
        // Notifies whichever model is selected when the reply arrives.
        VipService.selectedVipModel.NotifyDatumChange();
    }
}

/*
 * Shows the per-level privilege text and reward list for the VipModel in datum and lets the player
 * claim that level's reward through the second shop id, shop_id2. A claim is allowed when the
 * player has reached the level, the level is not below selfZeroVipLever, and shop_id2 has not been
 * bought. Paging and red-dot scanning mirror GifBagFragment but use these claim rules, and paging
 * keeps the gift bag on the same level.
 */
using UnityEngine;
using System.Collections.Generic;

public class PrivilegeFragment : FragmentModel
{
    public LabelModel      labPrivilege;
    public AdapterBase     awardAdapter;
    public LabelModel      labLevelAward;
    public ButtonModel     getBtn;
    public UISprite        alreadyGeted;
    public GameObject      getRed;
    public ButtonModel     leftBtn;
    public ButtonModel     rightBtn;
    public GameObject      leftRed;
    public GameObject      rightRed;
    public GifBagFragment giftBag;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        VipModel vip = this.datumAs<VipModel>();

        if (vip == null)
        {
            return;
        }
        SetGameObjectState(rightBtn, vip.cfgId != CfgService.gVipModelCSVCfgLoader.sheet.entryCount - 1);
        SetGameObjectState(leftBtn, vip.cfgId > 1);

        SetLabelData(labPrivilege, TextService.GetTextModelFinalText(vip.descId));
        awardAdapter.SetLiteData(vip.GetAwardList().ConvertAll<LiteModelBase>(x => x));
        SetLabelData(labLevelAward, new List<object>() { vip.cfgId });

        // Unlike the gift bag, there is no cost check. Example: player level 5 with
        // selfZeroVipLever 3 blocks page 2 by the lower bound and allows page 4 if it is
        // unclaimed.
        bool canGetAward = ZoneObjectService.selfVipLevel >= vip.cfgId && vip.cfgId >= ZoneObjectService.selfZeroVipLever && Singleton<ShopService>.instance.GetBuyedCount(vip.shop_id2) == 0;
        SetButtonState(getBtn, canGetAward);
        // The marker and the button are mutually exclusive, keyed on the shop_id2 bought count.
        SetGameObjectState(alreadyGeted, Singleton<ShopService>.instance.GetBuyedCount(vip.shop_id2) != 0);
        SetGameObjectState(getBtn, Singleton<ShopService>.instance.GetBuyedCount(vip.shop_id2) == 0);

        SetGameObjectState(getRed, canGetAward);


        SetLAndRBtnRed(vip);
    }

    /// <summary>
    /// 页面往前翻
    /// </summary>
    public void OnClickPageToLeftBtn()
    {
        VipModel vip = this.datumAs<VipModel>();

        if (vip == null || vip.cfgId == 1)
        {
            return;
        }
        VipService.GetAndSetVipModelById(vip.cfgId - 1);
        this.datum = VipService.selectedVipModel;
        // Keeps the gift bag fragment on the level just selected.
        giftBag.datum = VipService.selectedVipModel;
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
        giftBag.datum = VipService.selectedVipModel;
    }

    public void OnClickGetAward()
    {
        VipModel vip = this.datumAs<VipModel>();
        if (vip == null)
        {
            return;
        }
        // A claim is a purchase of one unit of shop_id2.
        GameFacade.QuestBuySpecialItem(vip.shop_id2, 1, UpdateData);
    }

    void UpdateData(int a)
    {
        VipService.selectedVipModel.NotifyDatumChange();
        // Also marks the whole VIP set dirty, which the gift bag callback does not do.
        SetService.gVipModelSet.SetDirty();
    }

    VipModel lastVip;
    VipModel nextVip;

    /// <summary>
    /// Same scan ranges as in GifBagFragment, but each level is tested with the claim rule (level
    /// reached, zero-level bound, shop_id2 unbought) instead of the price check.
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
                    tmpLeftCanGet = ZoneObjectService.selfVipLevel >= lastVip.cfgId && lastVip.cfgId >= ZoneObjectService.selfZeroVipLever && Singleton<ShopService>.instance.GetBuyedCount(lastVip.shop_id2) == 0;
                if (tmpLeftCanGet)
                    break;
            }
            //寻找右侧有没有可领取
            for (int i = vip.cfgId; i <= ZoneObjectService.selfVipLevel + 1; i++)
            {
                nextVip = SetService.gVipModelSet.FindModel(x => x.cfgId.Equals(i + 1));
                if (nextVip != null)
                    tmpRightCanGet = ZoneObjectService.selfVipLevel >= nextVip.cfgId && nextVip.cfgId >= ZoneObjectService.selfZeroVipLever && Singleton<ShopService>.instance.GetBuyedCount(nextVip.shop_id2) == 0;
                if (tmpRightCanGet)
                    break;
            }
            SetGameObjectState(leftRed, tmpLeftCanGet);
            SetGameObjectState(rightRed, tmpRightCanGet);
        }
    }
}

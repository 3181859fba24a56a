/*
 * Draws one lot row of an auction list. Each view update fills the prop view, name, quality color,
 * coin icons, bid and current prices, the top-bidder mark and the own-lot tip. Every frame it
 * shows either the time until bidding opens or the time left. A click passes the lot to the
 * fragment's OnClickAuctionItem and enables the bid button only for lots the player does not sell.
 */
using DG.Tweening;
using ICSharpCode.SharpZipLib.Core;
using System;
using UnityEngine;

public class MarketWin_Auction_WorldAuction_AuctionItemView : WrapContentItemView
{
    protected override void Awake()
    {
        base.Awake();
        GameObject itemObj = UILoadPrefabService.LoadPropItem();
        if (itemObj != null)
        {
            mItem = UIService.AddObject<Package_PropItem>(itemWidget.gameObject, itemObj);
            mItem.SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_MARKETITEM;
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        // Kept in a field because Update and OnClick read it between view updates.
        model = this.datumAs<MarketAuctionItemBaseModel>();
        if (model != null)
        {
            mItem.datum = model.item;
            SetLabelData(nameLab, model.item != null ? model.item.nameText : null);
            SetLabelColor(nameLab, model.item != null && model.item.QuaDef != null ? model.item.QuaDef.quaColor : Color.white);

            string coinIconSpriteName = model.auctionCfgItem != null && model.auctionCfgItem.consumeItem != null ? model.auctionCfgItem.consumeItem.icon : string.Empty;
            UIService.SetIcon(bitPriceCoinIcon, coinIconSpriteName);
            SetLabelData(bitPriceLab, model.bitePrice.ToString());
            UIService.SetIcon(bidderPriceCoinIcon, coinIconSpriteName);
            SetLabelData(bidderPriceLab, model.totalPrice.ToString()); 
            SetGameObjectState(isMaxBidderLab, model.isBidder);
            SetGameObjectState(mineTip, ZoneObjectService.selfUid.Equals(model.sellerUid));
        }
    }

    void Update()
    {
        if (model != null)
        {
            long sTime = TimerService.GetRemaintimeByValidtimeMs(model.startTime);
            // The not-open mark hides on the player's own lots, reading mineTip as DoUpdateView
            // last set it.
            SetGameObjectState(npOpen, sTime > 0 && !mineTip.activeInHierarchy);

            SetGameObjectState((startTimeLab.transform.parent).gameObject, sTime > 0);
            long rt = TimerService.GetRemaintimeByValidtimeMs(model.endTime);
            SetGameObjectState((endTimeLab.transform.parent).gameObject, rt > 0);

            if (sTime > 0)
            {
                SetLabelData(startTimeLab, TimerService.FormatValidTimeMs(model.startTime, 1, true));
            }
            else
            {
 
                // Once bidding has opened, the end-time group is shown even after the lot has
                // ended, so the ended text stays visible.
                SetGameObjectState((endTimeLab.transform.parent).gameObject, true);
                long rt1 = TimerService.GetRemaintimeByValidtimeMs(model.endTime);
                // rt1 of 7200 gives Floor(2) = 2 to text 320043. A positive value at or under 3600
                // shows the formatted end time, and zero or less shows text 320045.
                if (rt1 > 3600)
                {
                    SetLabelData(endTimeLab, 320043, Mathf.Floor(rt1 / 3600f));
                }
                else if (rt1 > 0)
                {
                    SetLabelData(endTimeLab, 320044, TimerService.FormatValidTimeMs(model.endTime, 2, true));
                }
                else
                {
                    SetLabelData(endTimeLab, 320045);
                }
            }
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        // Any fragment method named OnClickAuctionItem, as the lot contents here define, receives
        // the datum.
        NotifyFragment("OnClickAuctionItem", datum);
        if (bidBtnGO != null)
        {
            bidBtnGO.SetBtnState(!ZoneObjectService.selfUid.Equals(model.sellerUid));
        }
    }

    public UIWidget itemWidget;
    public LabelModel nameLab;
    public UISprite bitPriceCoinIcon;
    public LabelModel bitPriceLab;
    public UISprite bidderPriceCoinIcon;
    public LabelModel bidderPriceLab;
    public LabelModel isMaxBidderLab;
    public LabelModel endTimeLab;

    public LabelModel startTimeLab;
    public UISprite npOpen;

    public GameObject mineTip;
    public ButtonModel bidBtnGO;
    Package_PropItem mItem;
    MarketAuctionItemBaseModel model;
}

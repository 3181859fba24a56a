using System.Collections.Generic;
#if UNITY_EDITOR
#endif
using UnityEngine;

// Bind for MvcView on [MarketAuctionBidderWin] auto generated, Do not Edit it

public partial class MarketAuctionBidderWin : WindowModel
{
    private int bidderGetTips;   
    private int curPage;
    private UIDefWinService.AuctionBidderType auctionBidderType;
    public int bidderTip = 320068;
    public int fixedPriceTip = 320069;

    ContainerItem bitePriceItem = new ContainerItem();
    ContainerItem bidderPriceItem = new ContainerItem();


    private int priceFluctuate;  //加价幅度
    private int sendPrice;
    private int minBidderPrice;

    private void OnOpen()
    {
        _ClearData();

        if (intent != null)
        {
            datum = intent.GetValue<ModelBase>("BidderItem", null);
            curPage = intent.GetValue<int>("curPage", 0);
            auctionBidderType = intent.GetValue<UIDefWinService.AuctionBidderType>("AuctionBidderType", UIDefWinService.AuctionBidderType.Nil);
        }
    }

    private void _ClearData()
    {
        priceFluctuate = Formula.FMA_AUCTION_BIDDER_SINGLE_FIUCTUATE_PERCENT;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        MarketAuctionItemBaseModel data = this.datumAs<MarketAuctionItemBaseModel>();
        if (data != null)
        {
            propItem.datum = data.item;
            propItem.UpdatePropName();
            propItem.ShowNum();
            if (data.auctionCfgItem != null)
            {
                bitePriceItem.id = data.auctionCfgItem.useItemId;
                bidderPriceItem.id = data.auctionCfgItem.useItemId;
            }
            bitePriceItem.consumeCount = data.bitePrice;
            bidderPriceItem.consumeCount = data.totalPrice;
            bitePriceCoinPanel.liteDatum = bitePriceItem;
            bidderPriceCoinPanel.liteDatum = bidderPriceItem;

            SetLabelData(numLab, data.item != null ? data.item.count.ToString() : string.Empty);
            minBidderPrice = Mathf.CeilToInt(data.totalPrice * (100 + priceFluctuate) / 100f);
        }

        _SetOffer();
    }

    private void _SetOffer()
    {
        var data = this.datumAs<MarketAuctionItemBaseModel>();
        if (data != null)
        {
            int offerNum = Mathf.FloorToInt(data.totalPrice * (100 + priceFluctuate) / 100f);

            if (offerNum == data.totalPrice)
            {
                int leftovers = 100 - priceFluctuate*data.totalPrice%100;
                int needPercent = Mathf.Max(Mathf.CeilToInt(leftovers*1.0f/data.totalPrice),
                    Formula.FMA_AUCTION_BIDDER_SINGLE_FIUCTUATE_PERCENT);
                int addIndex = Mathf.CeilToInt(needPercent * 1.0f/Formula.FMA_AUCTION_BIDDER_SINGLE_FIUCTUATE_PERCENT);

                priceFluctuate += Formula.FMA_AUCTION_BIDDER_SINGLE_FIUCTUATE_PERCENT*addIndex;
                priceFluctuate = Mathf.Min(priceFluctuate, data.maxFluctuate);
                offerNum = Mathf.FloorToInt(data.totalPrice * (100 + priceFluctuate) / 100f);
            }

            SetLabelData(offerLab, Mathf.Min(offerNum, data.bitePrice).ToString());

            SetButtonState(addBtn,offerNum < data.bitePrice);
            
            SetButtonState(descBtn, offerNum > minBidderPrice);
        }

        SetLabelData(addPriceLab, new List<object> { priceFluctuate });
    }

    void OnClickOfferAddBtn(ButtonModel btn)
    {
        var data = this.datumAs<MarketAuctionItemBaseModel>();
        if (null != data)
        {
            int leftovers = 100 - priceFluctuate*data.totalPrice%100;
            int needPercent = Mathf.Max(Mathf.CeilToInt(leftovers*1.0f/data.totalPrice),
                Formula.FMA_AUCTION_BIDDER_SINGLE_FIUCTUATE_PERCENT);
            int addIndex = Mathf.CeilToInt(needPercent * 1.0f / Formula.FMA_AUCTION_BIDDER_SINGLE_FIUCTUATE_PERCENT);

            priceFluctuate += Formula.FMA_AUCTION_BIDDER_SINGLE_FIUCTUATE_PERCENT * addIndex;

            priceFluctuate = Mathf.Min(priceFluctuate, data.maxFluctuate);
        }
        
        _SetOffer();
    }

    void OnClickOfferDescBtn(ButtonModel btn)
    {
        var data = this.datumAs<MarketAuctionItemBaseModel>();
        if (null != data)
        {
            int leftovers = 100 + priceFluctuate * data.totalPrice % 100;
            int needPercent = Mathf.Max(Mathf.CeilToInt(leftovers * 1.0f / data.totalPrice),
                Formula.FMA_AUCTION_BIDDER_SINGLE_FIUCTUATE_PERCENT);
            int minusIndex = Mathf.FloorToInt(needPercent * 1.0f / Formula.FMA_AUCTION_BIDDER_SINGLE_FIUCTUATE_PERCENT);

            priceFluctuate -= Formula.FMA_AUCTION_BIDDER_SINGLE_FIUCTUATE_PERCENT * minusIndex;

            priceFluctuate = Mathf.Max(Formula.FMA_AUCTION_BIDDER_SINGLE_FIUCTUATE_PERCENT, priceFluctuate);
        }
        
        _SetOffer();
    }
    void OnClickBitePriceBtn(ButtonModel btn)
    {
        var data = this.datumAs<MarketAuctionItemBaseModel>();
        if (null != data)
        {
            sendPrice = data.bitePrice;
            string text = TextService.GetTextModel(bidderTip).GetFinalText(new List<object>() {sendPrice});
            bidderGetTips = 320073;

            UIDefWinService.ShowMessage(text, QuestBidding);
        }
    }


    void OnClickBidderPriceBtn(ButtonModel btn)
    {
        var data = this.datumAs<MarketAuctionItemBaseModel>();
        if (null != data)
        {
            sendPrice = Mathf.Min(data.bitePrice, CustConvert.CastTo<int>(offerLab.GetText));

            if (data.bitePrice <= CustConvert.CastTo<int>(offerLab.GetText))
            {
                bidderGetTips = 320073;
                string text = TextService.GetTextModelFinalText(fixedPriceTip);
           
                UIDefWinService.ShowMessage(text, QuestBidding);
            }
            else
            {
                bidderGetTips = 320070;
                _Quest(sendPrice);
            }
        }
    }


    private void QuestBidding()
    {
        _Quest(sendPrice);
    }

    private void _Quest(int price)
    {
        if (datum != null)
        {
            GameFacade.QuestAuctionBidder(datum.uid, price, (rsp) =>
            {
                var message = (GameSprotoType.game_c2s_auction_bidder.response)rsp;
                if (message.errno == 0)
                {
                    switch (auctionBidderType)
                    {
                        case UIDefWinService.AuctionBidderType.InDetailItem:
                            _InDetailItem();
                            break;
                        case UIDefWinService.AuctionBidderType.InGangItem:
                            _InGangItem();
                            break;
                        case UIDefWinService.AuctionBidderType.InSelfBidderItem:
                            _InSelfBidderItem();
                            break;
                        case UIDefWinService.AuctionBidderType.InLatestBidderItem:
                            InLatestBidderItem();
                            break;
                        default:
                            break;
                    }

                    UIDefWinService.ShowPopHintByTextId(bidderGetTips, null);
                    CloseSelf();
                }
            });
        }
    }

    /// <summary>
    /// 玩家出价
    /// </summary>
    private void _InDetailItem()
    {
        var data = this.datumAs<MarketAuctionItemBaseModel>();
        if (null != data)
        {
            Singleton<MarketService>.instance.QuestGetAuctionList(false, data.cfgId, curPage, null);
        }
    }
    /// <summary>
    /// 帮派出价
    /// </summary>
    private void _InGangItem()
    {
        Singleton<MarketService>.instance.QuestGetAuctionList(true, 0, curPage, null);
    }
    /// <summary>
    /// 玩家拍卖物中对我出价
    /// </summary>
    private void _InSelfBidderItem()
    {
        Singleton<MarketService>.instance.QuestGetAuctionBidderList(curPage);
    }

    private void InLatestBidderItem()
    {
        Singleton<MarketService>.instance.QuestGetLatestAuctionDetail(curPage, null);
    }
}

/*
 * Draws one auction item kind from config: its prop view, name and color, and how many lots of it
 * are on sale, colored by whether any are. A click requests page 1 of that kind's lots and swaps
 * the show and hide widget groups when the reply arrives. The click also asks the fragment to
 * record the search.
 */
using DG.Tweening;
using ICSharpCode.SharpZipLib.Core;
using System.Collections.Generic;
using UnityEngine;

public class MarketWin_Auction_WorldAuction_AuctionView : WrapContentItemView
{
    protected override void Awake()
    {
        base.Awake();
        // mItem is a serialized field here, not created in code, so only the show operation is
        // set.
        if (mItem != null)
        {
            mItem.SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_MARKETITEM;
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        // Reads the lite datum, unlike the lot rows, which read datum.
        MarketAuctionCfgModel model = this.liteDatumAs<MarketAuctionCfgModel>();
        if (model != null)
        {
            if (mItem != null)
            {
                mItem.datum = ItemService.FindElseCreateItemCfg(model.itemId);
            }
            SetLabelData(nameLab, model.itemNameText);
            SetLabelColor(nameLab, model.itemColor);
            // A count of 0 uses noSellColorId, and any higher count uses haveSellColorId.
            count = MarketService.GetAuctionItemSellCountByAuctionId((int)model.cfgId);
            SetLabelData(countLab, new List<object>() { count });
            SetLabelColor(countLab, count > 0 ? haveSellColorId : noSellColorId);
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        MarketAuctionCfgModel model = this.liteDatumAs<MarketAuctionCfgModel>();
        if (model != null)
        {
            MarketService service = Singleton<MarketService>.instance;
            service.QuestGetAuctionList(false, model.cfgId, 1, () => {
                if (hideWidget != null)
                {
                    for (int i = 0; i < hideWidget.Count; i++)
                    {
                        SetGameObjectState(hideWidget[i], false);
                    }
                }
                if (showWidget != null)
                {
                    for (int i = 0; i < showWidget.Count; i++)
                    {
                        SetGameObjectState(showWidget[i], true);
                    }
                }
            });
            // Sent at once, without waiting for the list reply.
            NotifyFragment("RecordSearchHistory", model);
        }
    }

    public Package_PropItem mItem;
    public LabelModel nameLab;
    public LabelModel countLab;

    public List<UIWidget> showWidget;
    public List<UIWidget> hideWidget;

    int count = 0;
    public int haveSellColorId = 17;
    public int noSellColorId = 25;
    


}

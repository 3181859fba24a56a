/*
 * Top-level stall window that takes UI callbacks and forwards them to the part that owns them:
 * buy, sell, show, market buy or market sell. It keeps no state of its own, so behavior changes
 * belong in those parts.
 */
using UnityEngine;

public class StallWin : WindowModel {
    public StallWinBuyPart buyPart;
    public StallWinSellPart sellPart;
    public StallWinShowPart showPart;

    public StallWin_MarketBuyPart marketBuyPart;
    public StallWin_MarketSellPart marketSellPart;

    public void OnStallBuyPartLikeBtnClicked(StallNestTableItem btn) {
        buyPart.OnStallBuyPartLikeBtnClicked(btn);
    }
    public void OnBuyPartNoSearchBtnClicked (StallNestTableItem btn) {
        buyPart.OnBuyPartNoSearchBtnClicked(btn);
    }
    public void OnBuyPartSearchBtnClicked (StallNestTableItem btn) {
        buyPart.OnBuyPartSearchBtnClicked(btn);
    }
    public void OnBuyPartStallNestSubItemClicked(StallNestTableSubItem btn) {
        buyPart.OnBuyPartStallNestSubItemClicked(btn);
    }
    public void OnLikeBtnClicked(ButtonModel btn) {
        buyPart.OnLikeBtnClicked(btn);
    }
    public void OnChangePageBtnClicked(ButtonModel btn) {
        buyPart.OnChangePageBtnClicked(btn);
    }
    public void OnBuyBtnClicked(ButtonModel btn) {
        buyPart.OnBuyBtnClicked(btn);
    }
    /// <summary>
    /// Item clicks go through buyPart to its item list board.
    /// </summary>
    public void OnStallBuyItemClicked(StallBuyPartItemView itemView) {
        buyPart.OnStallBuyItemClicked(itemView);
    }
    public void OnLevelCondBtnClicked(ButtonModel btn) {
    }

    public void OnClassifyCond1BtnClicked(ButtonModel btn) {
    }

    public void OnClassifyCond2BtnClicked(ButtonModel btn) {
    }

    public void OnColorCondBtnClicked(ButtonModel btn) {
    }

    public void OnNameCondBtnClicked(ButtonModel btn) {
    }

    public void OnSearchBtnClicked(ButtonModel btn) {
    }

    /// <summary>
    /// A listed item's click opens the item window through sellPart.
    /// </summary>
    public void OnStallOnSaleItemClicked(StallBuyPartItemView item) {
        sellPart.OnStallOnSaleItemClicked(item);
    }

    public void OnAllShowBtnClicked(StallNestTableItem btn) {
        showPart.OnAllShowBtnClicked(btn);
    }

    public void OnLikeShowBtnClicked(StallNestTableItem btn) {
        showPart.OnLikeShowBtnClicked(btn);
    }

    public void OnClassifyShowNoSearchBtnClicked(StallNestTableItem btn) {
        showPart.OnClassifyShowNoSearchBtnClicked(btn);
    }

    public void OnClassifyShowSearchBtnClicked(StallNestTableItem btn) {
        showPart.OnClassifyShowSearchBtnClicked(btn);
    }

    public void OnClassifySubShowBtnClicked(StallNestTableSubItem btn) {
        showPart.OnClassifySubShowBtnClicked(btn);
    }

    /// <summary>
    /// Sent to showPart, which ignores it while that tab is hidden.
    /// </summary>
    public void OnItemPublicityEnd(StallBuyPartItemView item) {
        showPart.OnItemPublicityEnd(item);
    }

    /// <summary>
    /// The buy and show parts use the same method names, so the window uses distinct public names
    /// for the show part's page and like handlers.
    /// </summary>
    public void OnShowChangePageBtnClicked(ButtonModel btn) {
        showPart.OnChangePageBtnClicked(btn);
    }
    public void OnStallShowItemClicked(StallBuyPartItemView item) {
        showPart.OnStallShowItemClicked(item);
    }
    public void OnShowPartLikeBtnClicked(ButtonModel btn) {
        showPart.OnLikeBtnClicked(btn);
    }

    void OnItemClassifyItemClicked(StallWin_MarketPartItemClassifyItem item) {
        marketBuyPart.OnItemClassifyItemClicked(item);
    }
    void OnMarketItemClicked(StallWin_MarketItem item) {
        marketBuyPart.OnMarketItemClicked(item);
    }
    void OnMarketBuyBtnClicked(ButtonModel btn) {
        marketBuyPart.OnMarketBuyBtnClicked(btn);
    }

    /// <summary>
    /// Takes the ItemModelBase itself rather than a view.
    /// </summary>
    void OnMarketSellItemClicked(ItemModelBase item) {
        marketSellPart.OnMarketSellItemClicked(item);
    }

    void OnSetItemCountBtnClicked (ButtonModel btn) {
        marketSellPart.OnSetItemCountBtnClicked(btn);
    }

    void OnMarketHaveItemBtnClicked(ButtonModel btn) {
    }

    void OnMarketSellBtnClicked(ButtonModel btn) {
        marketSellPart.OnMarketSellBtnClicked(btn);
    }

}

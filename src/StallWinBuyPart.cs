/*
 * Buy tab that switches between a search board and an item list board. A category button's
 * PlayerStallCfg decides which board shows: Search type fills the search board, and noSearch type
 * fills the list. A successful search hands SearchPart.finalCfg to the list, and the like and
 * no-search buttons always show the list.
 */
using UnityEngine;

public class StallWinBuyPart:UIViewModelBase {
    public StallBuyPartSearchBoard SearchPart;
    public StallBuyPartItemListBoard ItemListPart;

    protected override void Awake() {
        base.Awake();
    }

    protected override void DoOnDestroy() {
        base.DoOnDestroy();
    }
    
    /// <summary>
    /// Search shows only the search board and noSearch only the list; any other StallType hides
    /// both.
    /// </summary>
    private void SetWhichPartVisible(StallType type) {
        NGUITools.SetActive(SearchPart.gameObject, type == StallType.Search);
        NGUITools.SetActive(ItemListPart.gameObject, type == StallType.noSearch);
    }

    private void RefreshPage() {
        if (ItemListPart.cfg == null) {
            return;
        }
        ItemListPart.SetUpPageInfo();
    }

    public void OnBuyPartSearchBtnClicked(StallNestTableItem btn) {
        PlayerStallCfg cfg = btn.datumAs<PlayerStallCfg>();
        OnSearchBtnClicked(cfg);
    }

    public void OnBuyPartNoSearchBtnClicked(StallNestTableItem btn) {
        SetWhichPartVisible(StallType.noSearch);
        // Clearing the config leaves the list without a chosen category.
        ItemListPart.ClearCfg();
    }

    void OnSearchBtnClicked(PlayerStallCfg cfg) {
        // The button's datum must be a PlayerStallCfg; its stallType picks the board and what gets
        // filled.
        bool shouldSetSearch = cfg.stallType == StallType.Search;
        SetWhichPartVisible(cfg.stallType);
        if (shouldSetSearch) {
            FillSearchBoard(cfg);
        } else {
            FillItemListPart(cfg);
        }
    }

    public void OnBuyPartStallNestSubItemClicked(StallNestTableSubItem btn) {
        PlayerStallCfg cfg = btn.datumAs<PlayerStallCfg>();

        OnSearchBtnClicked(cfg);
    }

    public void FillItemListPart(PlayerStallCfg cfg) {
        ItemListPart.SetCfg(cfg);
    }

    public void FillSearchBoard(PlayerStallCfg cfg) {
        SearchPart.SetCfg(cfg);
    }

    public void OnStallBuyPartLikeBtnClicked(StallNestTableItem btn) {
        SetWhichPartVisible(StallType.noSearch);
        ItemListPart.OnStallBuyPartLikeBtnClicked(btn);
    }
    public void OnStallBuyItemClicked(StallBuyPartItemView itemView) {
        ItemListPart.OnStallBuyItemClicked(itemView);
    }
    public void OnLikeBtnClicked(ButtonModel btn) {
        SetWhichPartVisible(StallType.noSearch);
        ItemListPart.OnLikeBtnClicked(btn);
    }
    public void OnBuyBtnClicked(ButtonModel btn) {
        ItemListPart.OnBuyBtnClicked(btn);
    }

    public void OnLevelCondBtnClicked(ButtonModel btn) {
        SearchPart.OnLevelCondBtnClicked(btn);
    }

    public void OnClassifyCond1BtnClicked(ButtonModel btn) {
        SearchPart.OnClassifyCond1BtnClicked(btn);
    }

    public void OnClassifyCond2BtnClicked(ButtonModel btn) {
        SearchPart.OnClassifyCond2BtnClicked(btn);
    }

    public void OnColorCondBtnClicked(ButtonModel btn) {
        SearchPart.OnColorCondBtnClicked(btn);
    }

    public void OnNameCondBtnClicked(ButtonModel btn) {
        SearchPart.OnNameCondBtnClicked(btn);
    }

    public void OnSearchBtnClicked(ButtonModel btn) {
        // The list takes over only when the search board reports success; otherwise the search
        // board stays in view.
        bool success = SearchPart.OnSearchBtnClicked(btn);
        if (success) {
            SetWhichPartVisible(StallType.noSearch);
            ItemListPart.SetCfg(SearchPart.finalCfg);
        }
    }

    public void OnChangePageBtnClicked(ButtonModel btn) {
        ItemListPart.OnChangePageBtnClicked(btn);
    }

    public void OnItemOffSaleEvt(PlayerStallItemModel psim) {
        // Lets the list update the entry of an item taken off sale.
        ItemListPart.OnItemDataChange(psim);
    }
}

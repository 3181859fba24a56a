/*
 * Show tab that routes clicks between a search board and an item list board, the same way the buy
 * tab does. It adds an all-items button that sets up the total page count. Publicity-end updates
 * reach the list only while the tab is active in the hierarchy.
 */
using UnityEngine;

public class StallWinShowPart:UIViewModelBase {
    public StallBuyPartSearchBoard SearchPart;
    public StallBuyPartItemListBoard ItemListPart;
    public StallShowPartRightPart rightPart;

    private void RefreshPage() {
        if (ItemListPart.cfg == null) {
            return;
        }
        ItemListPart.SetUpPageInfo();
    }

    private void SetWhichPartVisible(StallType type) {
        NGUITools.SetActive(SearchPart.gameObject, type == StallType.Search);
        NGUITools.SetActive(ItemListPart.gameObject, type == StallType.noSearch);
    }

    public void OnAllShowBtnClicked(StallNestTableItem btn) {
        SetWhichPartVisible(StallType.noSearch);
        // Uses SetUpTotalPage rather than a category config, so no cfg is needed.
        ItemListPart.SetUpTotalPage();
    }

    public void OnLikeShowBtnClicked(StallNestTableItem btn) {
        SetWhichPartVisible(StallType.noSearch);
        // Reuses the buy list's like handling on this tab's list board.
        ItemListPart.OnStallBuyPartLikeBtnClicked(btn);
    }

    public void OnClassifyShowNoSearchBtnClicked(StallNestTableItem btn) {
        SetWhichPartVisible(StallType.noSearch);
        ItemListPart.ClearCfg();
    }

    public void OnClassifyShowSearchBtnClicked(StallNestTableItem btn) {
        PlayerStallCfg cfg = btn.datumAs<PlayerStallCfg>();

        OnSearchBtnClicked(cfg);
    }

    public void OnClassifySubShowBtnClicked(StallNestTableSubItem btn) {
        PlayerStallCfg cfg = btn.datumAs<PlayerStallCfg>();

        OnSearchBtnClicked(cfg);
    }

    void OnSearchBtnClicked(PlayerStallCfg cfg) {
        // Search type fills the search board, and noSearch type fills the list.
        bool shouldSetSearch = cfg.stallType == StallType.Search;
        SetWhichPartVisible(cfg.stallType);
        if (shouldSetSearch) {
            FillSearchBoard(cfg);
        } else {
            FillItemListPart(cfg);
        }
    }

    public void FillItemListPart(PlayerStallCfg cfg) {
        ItemListPart.SetCfg(cfg);
    }

    public void FillSearchBoard(PlayerStallCfg cfg) {
        SearchPart.SetCfg(cfg);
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
        bool success = SearchPart.OnSearchBtnClicked(btn);
        // The list takes SearchPart.finalCfg only after a successful search.
        if (success) {
            SetWhichPartVisible(StallType.noSearch);
            ItemListPart.SetCfg(SearchPart.finalCfg);
        }
    }

    public void OnChangePageBtnClicked(ButtonModel btn) {
        ItemListPart.OnChangePageBtnClicked(btn);
    }

    public void OnItemPublicityEnd(StallBuyPartItemView item) {
        // A hidden tab skips the update, so its list is not refreshed until the next config or
        // page change.
        if (gameObject.activeInHierarchy) {
            ItemListPart.OnItemPublicityEnd(item);
        }
    }

    public void OnStallShowItemClicked(StallBuyPartItemView itemView) {
        ItemListPart.OnStallBuyItemClicked(itemView);
    }

    public void OnLikeBtnClicked(ButtonModel btn) {
        ItemListPart.OnLikeBtnClicked(btn);
    }

    void OnItemOffSale(PlayerStallItemModel psim) {
        if (gameObject.activeInHierarchy) {
            ItemListPart.OnItemDataChange(psim);
        }
    }
}

using UnityEngine;

/// <summary>
/// Sell tab with bag-item and on-sale adapters.
/// </summary>
public class StallWinSellPart : UIViewModelBase {
    public StallSellPartPackageItemAdapter packagerAdapter;
    public StallSellPartOnSaleItemAdapter onsaleAdapter;

    private void UpdatePackageAdapter() {
    }

    private void UpdateOnSaleAdapter() {
    }

    public void OnStallOnSaleItemClicked(StallBuyPartItemView item) {
        PlayerStallItemModel psim = item.datumAs<PlayerStallItemModel>();
        if (psim == null) {
            Debug.Log("psim为空！");
        }
    }
    void OnDoOnSaleSucceedEvt() {
    }

    /// <summary>
    /// Ignored while the tab is hidden. Otherwise it only logs when the listing isn't shown here.
    /// </summary>
    void OnItemDataChangeEvt(PlayerStallItemModel psim) {
        if (!gameObject.activeInHierarchy) {
            return;
        }
        if (!onsaleAdapter.list.Contains(psim)) {
            Debug.Log("当前公示到期的道具在这个界面没有展示！");
        }
    }
}

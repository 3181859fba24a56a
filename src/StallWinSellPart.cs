/*
 * Sell tab with two lists: bag items that can go on a stall, and the player's listed goods. The
 * bag list reloads on package data changes and the listed list on market set changes. On enable
 * the bag list is rebuilt and the booth list is requested again. Success events re-request it too,
 * and the data change that follows refreshes the listed adapter.
 */
using UnityEngine;

public class StallWinSellPart : UIViewModelBase {
    public StallSellPartPackageItemAdapter packagerAdapter;
    public StallSellPartOnSaleItemAdapter onsaleAdapter;

    protected override void Awake() {
        base.Awake();
        PackageService.mPackageItemModelSet.onDataChangeEvts += UpdatePackageAdapter;
        MarketService.marketStallSellItemModelSet.onDataChangeEvts += UpdateOnSaleAdapter;
        EventService.GSResponseEvents.OnStallOnSaleSucceedEvt += OnDoOnSaleSucceedEvt;
        // Off-sale success runs the same handler as on-sale success, so both re-request the booth
        // list.
        EventService.GSResponseEvents.OnStallOffSaleSucceedEvt += OnDoOnSaleSucceedEvt;
    }

    protected override void DoOnDestroy() {
        base.DoOnDestroy();
        PackageService.mPackageItemModelSet.onDataChangeEvts -= UpdatePackageAdapter;
        MarketService.marketStallSellItemModelSet.onDataChangeEvts -= UpdateOnSaleAdapter;
        EventService.GSResponseEvents.OnStallOnSaleSucceedEvt -= OnDoOnSaleSucceedEvt;
        EventService.GSResponseEvents.OnStallOffSaleSucceedEvt -= OnDoOnSaleSucceedEvt;
    }

    protected override void DoEnable() {
        base.DoEnable();
        UpdatePackageAdapter();
        // Called directly to request a fresh booth list each time the tab is shown.
        OnDoOnSaleSucceedEvt();
    }

    /// <summary>
    /// The bag's items that a stall takes.
    /// </summary>
    private void UpdatePackageAdapter() {
        // Only normal bag items whose isCanStall holds are offered for sale.
        packagerAdapter.SetData(PackageService.GetAllNormalItemModel().FindAll(x => x.isCanStall()));
    }

    /// <summary>
    /// The role's own goods on its booths.
    /// </summary>
    private void UpdateOnSaleAdapter() {
        // Each stored model is wrapped through PlayerStallItemModel.Create before being shown.
        onsaleAdapter.SetData(MarketService.marketStallSellItemModelSet.GetAllModels().ConvertAll<PlayerStallItemModel>(PlayerStallItemModel.Create));
    }

    public void OnStallOnSaleItemClicked(StallBuyPartItemView item) {
        PlayerStallItemModel psim = item.datumAs<PlayerStallItemModel>();
        if (psim == null) {
            Debug.Log("psim为空！");
            return;
        }
        Intent intent = new Intent(null, 9060003);
        // The opened window reads the model back from the "item" key.
        intent.SetValue("item", psim);
        UIService.OpenWindow(intent);
    }
    void OnDoOnSaleSucceedEvt() {
        Singleton<MarketService>.instance.QuestStallDetailBoothList();
    }

    void OnItemDataChangeEvt(PlayerStallItemModel psim) {
        if (!gameObject.activeInHierarchy) {
            return;
        }
        if (!onsaleAdapter.list.Contains(psim)) {
            Debug.Log("当前公示到期的道具在这个界面没有展示！");
        }
    }
}

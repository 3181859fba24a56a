/*
 * Lists package items whose isCanAuction check passes, rebuilding on enable and whenever
 * MarketService raises OnTempSetEvtInvoke. After each view update it shows the empty tip and
 * scrolls to the top.
 */
using System.Collections.Generic;

using UnityEngine;
using DG.Tweening;

public class MarketWin_Auction_SelfAuction_OnSaleContent_SellItem_Adapter : AdapterBase
{
    protected override void OnEnable()
    {
        base.OnEnable();
        Refresh();
    }

    protected override void Awake()
    {
        base.Awake();
        MarketService.OnTempSetEvtInvoke += this.Refresh;
        
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        MarketService.OnTempSetEvtInvoke -= this.Refresh;
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        // Only normal item models are taken from the package before the auction filter.
        List<ItemModelBase> allItemGoSet = PackageService.GetAllNormalItemModel().FindAll(x => { return x.isCanAuction(); });
        data = allItemGoSet.ConvertAll<ModelBase>(x =>
        {
            return x;
        });

    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        SetGameObjectState(tipsLab, data == null || data.Count == 0);
        MoveToTop();

    }

    public LabelModel tipsLab;
}

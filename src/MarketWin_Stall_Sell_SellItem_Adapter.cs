using System.Collections.Generic;

/// <summary>
/// The bag's items that a stall takes (isCanStall), rebuilt when the page shows and after goods go
/// on or off sale.
/// </summary>
public class MarketWin_Stall_Sell_SellItem_Adapter : AdapterBase
{
    public LabelModel tipsLab;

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

    protected override void OnEnable()
    {
        base.OnEnable();
        Refresh();
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        List<ItemModelBase> items = PackageService.GetAllNormalItemModel().FindAll(x => x.isCanStall());
        data = items.ConvertAll<ModelBase>(x => x);
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        SetGameObjectState(tipsLab, data == null || data.Count == 0);
        MoveToTop();
    }
}

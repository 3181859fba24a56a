/// <summary>
/// A bag item in the market sell list: it shows the item's count, clears its toggle when replace is
/// set, and passes the clicked item to the parent window.
/// </summary>
public class StallWin_MarketSellItem : Package_PropItem
{
    public UIToggle toggle;

    protected override void Start()
    {
        base.Start();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        if (replace)
        {
            toggle.Set(false);
        }

        ItemModelBase item_model = (ItemModelBase)datum;
        if (item_model != null)
        {
            //设置数量
            SetCount(item_model.count);
        }
    }

    protected override void OnClick()
    {
        NotifyParentWin("OnMarketSellItemClicked", (ItemModelBase)datum);
    }
}

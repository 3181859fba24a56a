/// <summary>
/// 解析活动子菜单
/// </summary>
public class OperationSubMenuTargetView : OperationTargetBaseView
{
    public AdapterBase adapter;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        // Passes this view's datum, including one copied from targetView, straight to the adapter.
        SetViewDatum(adapter, datum);
    }
}

/// <summary>
/// Shows one tower layer's number and its first-clear awards; ParseCfg runs before firstAwards is
/// read because only parsing fills that list, and later calls return early.
/// </summary>
public class TowerItemView : UIViewModelBase
{
    #region Fields
    public LabelModel lblLayer;

    public AdapterBase adapter;
    #endregion

    #region Overrides
    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        TowerModel model = liteDatum as TowerModel;
        if (model == null)
        {
            return;
        }

        this.SetLabelData(lblLayer, model.layer.ToString());

        if (adapter != null)
        {
            model.ParseCfg();
            adapter.SetLiteData(model.firstAwards.ConvertAll(x => (LiteModelBase) x));
        }
    }
    #endregion

}

/// <summary>
/// Shows the summed attributes of a TitleOverViewModel through AttriAdpter, rebuilding the
/// adapter's data both when the bound model changes and on each view update; without a model or an
/// adapter nothing happens.
/// </summary>
public class TitleUpView: UIViewModelBase
{
    public AdapterBase AttriAdpter;

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
        var aModel_i = this.datumAs<TitleOverViewModel>();
        if (AttriAdpter != null && aModel_i != null)
        {
            AttriAdpter.SetLiteData(aModel_i.mAttrList.ConvertAll<LiteModelBase>(x => x));
        }
    }

    protected override void DoUpdateView() 
    {
        base.DoUpdateView();
        var aModel_i = this.datumAs<TitleOverViewModel>();
        if (AttriAdpter != null && aModel_i != null)
        {
            AttriAdpter.SetLiteData(aModel_i.mAttrList.ConvertAll<LiteModelBase>(x => x));
        }
    }
}

/// <summary>
/// Supplies the welfare list from the welfare type config set. When that set is empty it is filled
/// once and read again, then converted to list data.
/// </summary>
public class SelfGangWin_Welfare_Adapter : AdapterBase
{
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        var list = SetService.gPlayerGangWelfareTypeCfgModelSet.models;
        if (list.Count == 0)
        {
            SetService.FillAllPlayerGangWelfareTypeCfgModel(SetService.gPlayerGangWelfareTypeCfgModelSet);
            list = SetService.gPlayerGangWelfareTypeCfgModelSet.models;
        }
        this.liteData = list.ConvertAll(x => {
            return (LiteModelBase)x;
        });
    }
}

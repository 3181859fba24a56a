/// <summary>
/// Fills the list with every GangCallModel from SetService.gGangCallModelSet as lite data, or with
/// null when that set returns null.
/// </summary>
public class GangCallAdatper : AdapterBase
{
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        var list = SetService.gGangCallModelSet.GetAllModels();
        if (list != null)
            liteData = list.ConvertAll(x => (LiteModelBase)x);
        else
            liteData = null;
    }
}

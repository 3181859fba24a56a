/*
 * Supplies the activity list from the activity config set as lite data.
 */
using System.Collections.Generic;

public class SelfGangWin_Activity_Adapter : AdapterBase
{
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        List<PlayerGangActivityCfgModel> list = SetService.gPlayerGangActivityCfgModelSet.models;
        // An empty set is filled once from config and then read again, so later organize passes
        // reuse the filled models.
        if (list.Count == 0)
        {
            SetService.FillAllPlayerGangActivityCfgModel(SetService.gPlayerGangActivityCfgModelSet);
            list = SetService.gPlayerGangActivityCfgModelSet.models;
        }
        liteData = list.ConvertAll<LiteModelBase>(x => x);
    }
}

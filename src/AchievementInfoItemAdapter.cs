/*
 * Shows the recent achievements list from the achievement service. It is bound to the global
 * achievement set, although the rows come from GetRecentModelsList.
 */
using UnityEngine;
using System.Collections.Generic;
public class AchievementInfoItemAdapter : AdapterBase 
{
    List<AchievementModel> myDatesList;
    protected override void Awake()
    {
        base.Awake();
        datum = AchievementService.gAchievementSet;
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        // Rebuilt from the service on every organize pass; the cached list is not reused.
        myDatesList = AchievementService.instance.GetRecentModelsList();
        data = myDatesList.ConvertAll<ModelBase>(x => x as ModelBase);
    }
}

/*
 * Lists achievement types that are main-menu entries with a positive classify, exposing them as
 * adapter data; a null result from the type set clears the data.
 */
using UnityEngine;
using System.Collections.Generic;
public class AchieveTotalTypeAdapter : AdapterBase
{
    private List<AchievementTypeModel> list;
    protected override void Awake()
    {
        base.Awake();
        // Setting datum to the shared type set binds the adapter to that set, although
        // OnOrganizeData reads the set directly.
        datum = AchievementService.myTypeSet;
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        list = AchievementService.myTypeSet.FindAllModel(x => x.isMainMenu && x.classify>0);
        if (list != null)
        {
            data = list.ConvertAll<ModelBase>(x => x);
        }
        else
            data = null;
    }
}

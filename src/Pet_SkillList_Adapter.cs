/*
 * Feeds the passive skill list to the adapter, sorted in place by ascending sortWeight and capped
 * by a formula constant. A null list clears the data.
 */
using UnityEngine;
using System.Collections.Generic;

public class Pet_SkillList_Adapter : AdapterBase
{
    private List<PlayerSkillModel> skillList;

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        maxShowCount = Formula.FMA_PET_PASSIVE_SKIL_MAX_COUNT;

        if (skillList != null)
        {
            skillList.Sort((l, r) => { return l.sortWeight.CompareTo(r.sortWeight); });
            data = skillList.ConvertAll<ModelBase>(x => { return x; });
        }
        else
        {
            data = null;
        }
    }

    public void SetParam(List<PlayerSkillModel> list)
    {
        skillList = list;
        Refresh();
    }
}

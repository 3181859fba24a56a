/*
 * Fills the adapter with every extra award from GangCarryService, upcast to ModelBase. A null or
 * empty list sets data to null.
 */
using System.Collections.Generic;
using UnityEngine;

public class GangWinExtraAwardAdapter : AdapterBase
{
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        List<GangCarryExtraAwardsModel> modellist = GangCarryService.GetAllExtraAward();

        if (null != modellist && modellist.Count > 0)
        {
            this.data = modellist.ConvertAll<ModelBase>(x =>
                {
                    return x;
                }
            );
        }
        else
        {
            this.data = null;
        }





    }
}

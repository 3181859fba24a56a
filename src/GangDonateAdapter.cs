/*
 * Lists every model in the gang donate set, rebuilt each time the adapter organizes its data.
 */
using System.Collections.Generic;

public class GangDonateAdapter : AdapterBase
{
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        List<GangDonateModel> list = SetService.gGangDonateModelSet.GetAllModels();

        data = list.ConvertAll(x=>{return (ModelBase)x;});
    }
}

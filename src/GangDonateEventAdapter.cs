/*
 * Lists every gang donate event and refreshes whenever the donate event set reports a change. The
 * handler is removed on destroy, so the set no longer calls into a destroyed adapter.
 */
using System.Collections.Generic;


public class GangDonateEventAdapter : AdapterBase
{
    protected override void Awake()
    {
        base.Awake();
        SetService.gGangDonateEventModelSet.onDataChangeEvts += Refresh;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        SetService.gGangDonateEventModelSet.onDataChangeEvts -= Refresh;
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

		List<GangDonateEventModel> list = SetService.gGangDonateEventModelSet.GetAllModels();

        data = list.ConvertAll(x=>{return (ModelBase)x;});
    }
}

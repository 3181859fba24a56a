/*
 * Lists the head icons usable by the player's career within the selected classify. SetParam stores
 * the classify from a filter click and refreshes the list.
 */
using UnityEngine;
using System.Collections.Generic;

public class PlayerHeadIconAdpter : AdapterBase
{
    private List<PlayerHeadIconModel> heads;
    private int selClassify;
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        
        // The mask test receives selClassify - 1, so classify 1 is tested at position 0.
        heads = SetService.gPlayerHeadIconModelSet.FindAllModel(
            x => MathHelper.ContainCareer(x.careerMask,ZoneObjectService.selfCareer) 
            && MathHelper.CalcuMask(x.classifyMask,selClassify - 1));

        if (heads == null || heads.Count <= 0)
        {
            Debug.Log("config error");
        }

        data = heads.ConvertAll<ModelBase>(x => { return x; });
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
    }

	public void SetParam(int sClassify)
	{
		selClassify = sClassify;
		Refresh();
	}
}

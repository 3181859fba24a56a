/*
 * Keeps the group list given to SetParam and on Refresh exposes it as liteData, or null when none
 * was given.
 */
using System.Collections.Generic;
using UnityEngine;

public class SkillGroupList_Adapter : AdapterBase
{
	List<SkillFitGroupModel> list;

	override protected void OnOrganizeData()
	{
		base.OnOrganizeData ();
		if (list != null) 
		{
			liteData = list.ConvertAll<LiteModelBase> (x => { return x; });
		} 
		else
		{
			liteData = null;
		}
	}

	public void SetParam(List<SkillFitGroupModel> eList)
	{
		this.list = eList;
		Refresh ();
	}
}

/*
 * Keeps the damage type list passed to SetParam and on Refresh exposes it as liteData; a null list
 * clears it.
 */
using System.Collections.Generic;
using UnityEngine;

public class SkillDmgTypeItemAdapter : AdapterBase
{
	List<PlayerSkillDmgTypeModel> list;

	override protected void OnOrganizeData()
	{
		base.OnOrganizeData ();
		if (list != null) 
		{
			// ConvertAll builds a new list holding the same items typed as LiteModelBase.
			liteData = list.ConvertAll<LiteModelBase> (x => { return x; });
		} 
		else 
		{
			liteData = null;
		}
	}

	public void SetParam(List<PlayerSkillDmgTypeModel> list)
	{
		this.list = list;
		Refresh ();
	}
}

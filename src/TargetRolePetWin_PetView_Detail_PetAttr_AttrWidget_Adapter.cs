/*
 * Adapter that stores a list of attribute entries, refreshes when the list is set, and exposes it
 * as lite models, or as null when no list is given.
 */
using System.Collections.Generic;
using UnityEngine;

public class TargetRolePetWin_PetView_Detail_PetAttr_AttrWidget_Adapter : AdapterBase
{
	public List<AttrInfo> list;

	#region 父类方法

	protected override void OnOrganizeData()
	{
		base.OnOrganizeData();
		if (list != null)
		{
			liteData = list.ConvertAll(x => (LiteModelBase) x);
		}
		else
		{
			liteData = null;
		}
	}

	#endregion

	#region 外部方法

	public void SetParam(List<AttrInfo> eList)
	{
		list = eList;
		Refresh();
	}

	#endregion
}

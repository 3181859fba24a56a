/*
 * Adapter that stores a list of pet aptitudes, refreshes when the list is set, and exposes it as
 * lite models, or as null when no list is given.
 */
using System.Collections.Generic;
using UnityEngine;

public class TargetRolePetWin_PetView_Detail_AptitudeSkill_Aptitude_Adapter : AdapterBase
{
	private List<PetAptitude> list;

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

	public void SetParam(List<PetAptitude> eList)
	{
		list = eList;
		Refresh();
	}

	#endregion
}

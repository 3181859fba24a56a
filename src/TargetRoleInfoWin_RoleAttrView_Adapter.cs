/*
 * Turns the attribute categories passed to SetParam into lite list data and refreshes the list; a
 * null list clears it.
 */
using UnityEngine;
using System.Collections.Generic;

public class TargetRoleInfoWin_RoleAttrView_Adapter : AdapterBase
{

	private List<ShowAttrClassify> list;

	protected override void OnOrganizeData ()
	{
		base.OnOrganizeData ();
		if (list != null) {
			liteData = list.ConvertAll<LiteModelBase> (x => x);
		} else {
			liteData = null;
		}
	}

	public void SetParam (List<ShowAttrClassify> eList)
	{
		list = eList;
		Refresh ();
	}
}

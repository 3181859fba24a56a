/*
 * Lists the equipment parts set through SetParam, using the part item prefab loaded in Awake as
 * the list's item template. A null list clears the data.
 */
using UnityEngine;
using System.Collections.Generic;

public class TargetRoleInfoWin_EquipPartView_Adapter : AdapterBase
{
	private GameObject partItemPrefab;
	
	private List<EquipPartsSortDef> list;
	
	protected override void Awake ()
	{
		base.Awake ();
		partItemPrefab = UILoadPrefabService.LoadPartItem ();
		listViewModel.itemPrefab = partItemPrefab;
	}
	
	protected override void OnOrganizeData ()
	{
		base.OnOrganizeData ();
		if (list != null) {
			data = list.ConvertAll<ModelBase> (x => x);
		} else {
			data = null;
		}
	}

	/// <summary>
	/// Stores the list and refreshes at once, so each call rebuilds the view.
	/// </summary>
	public void SetParam (List<EquipPartsSortDef> eList)
	{
		list = eList;
		Refresh ();
	}
}

/*
 * Feeds a part's gem holes to its list: SetParam stores the list and refreshes, and OnOrganizeData
 * upcasts it to ModelBase data, or none when null.
 */
using UnityEngine;
using System.Collections.Generic;

public class EquipmentForgeWin_LeftListItemView_StoneItem_Adapter : AdapterBase {
	private List<StoneHoleModel> list;
	protected override void OnOrganizeData(){
		base.OnOrganizeData ();
		if (list != null) {
			data = list.ConvertAll (
				(StoneHoleModel x) => {
					return x as ModelBase;
				}
			);
		} else {
			data = null;
		}
	}

	public void SetParam(List<StoneHoleModel> list){
		this.list = list;
		this.Refresh ();
	}
}

/*
 * Feeds suit attributes to the list: SetParam stores them and refreshes, and OnOrganizeData
 * exposes them as lite data, or none for null.
 */
using UnityEngine;
using System.Collections.Generic;

public class SuitLvUpWin_AttrItem_Adapter : AdapterBase {
	private List<AttrInfo> attrList;
	protected override void OnOrganizeData(){
		base.OnOrganizeData ();
		if (attrList != null) {
			liteData = attrList.ConvertAll (
				(AttrInfo x) => {
					return x as LiteModelBase;
				}
			);
		} else {
			liteData = null;
		}
	}

	public void SetParam(List<AttrInfo> list){
		attrList = list;
		Refresh ();
	}
}

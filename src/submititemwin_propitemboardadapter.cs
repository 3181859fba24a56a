/*
 * Shows a list of prop items given through SetData and clicks the first row after each rebuild
 * that has items. SetData only stores the list, so the rows change on the next Refresh.
 */
using System.Collections.Generic;
using UnityEngine;

public class SubmitItemWin_PropItemBoardAdapter : AdapterBase {
	
	private List<Package_PropItem> itemList;
	
	protected override void OnOrganizeData() {
		base.OnOrganizeData();

		if(itemList != null){
			data = itemList.ConvertAll<ModelBase>(x => x);
		} else {
			data = null;
		}
	}

	protected override void DoUpdateExtViewModel() {
		base.DoUpdateExtViewModel();

		if (itemList != null && itemList.Count > 0)
		{
			UIViewModelBase vModel = listViewModel.GetVM(0);
			if (vModel != null)
			{
				vModel.SimulationClick();
			}
		}
	}

	public void SetData(List<Package_PropItem> items)
	{
		itemList = items;
	}
}

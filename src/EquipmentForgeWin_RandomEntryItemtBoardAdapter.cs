/*
 * Feeds a list of entries to a list view: SetParam stores the list and refreshes, OnOrganizeData
 * converts it to liteData, and SetSelItem simulates a click on the first item.
 */
using System.Collections.Generic;
using UnityEngine;

public class EquipmentForgeWin_RandomEntryItemtBoardAdapter : AdapterBase
{
	private List<EntryInfoModel> liteList;

	private bool isDirty;

	protected override void OnOrganizeData()
	{
		base.OnOrganizeData();
		if (liteList != null)
		{
			liteData = liteList.ConvertAll<LiteModelBase>((EntryInfoModel x) => x);
		}
		else
		{
			liteData = null;
		}
	}

	protected override void DoUpdateExtViewModel()
	{
		// Repositioning waits for LateUpdate and runs once per frame, however many updates set the
		// flag.
		isDirty = true;
	}

	private void LateUpdate()
	{
		if (isDirty)
		{
			isDirty = false;
			listViewModel.ContainerReposition();
		}
	}

	public void SetSelItem()
	{
		if (liteList != null && liteList.Count > 0)
		{
			UIViewModelBase uIViewModelBase = listViewModel.GetVM(0);
			if (uIViewModelBase != null)
			{
				uIViewModelBase.SimulationClick(true);
			}
		}
	}

	public void SetParam(List<EntryInfoModel> list)
	{
		liteList = list;
		Refresh();
	}
}

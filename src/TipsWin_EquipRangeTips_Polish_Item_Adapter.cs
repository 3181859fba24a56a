/*
 * Turns the stored entry list into list row data on refresh, and a null list clears the rows.
 */
using System.Collections.Generic;

public class TipsWin_EquipRangeTips_Polish_Item_Adapter : AdapterBase
{
	public List<EntryInfoModel> list;

	protected override void OnOrganizeData()
	{
		base.OnOrganizeData();
		if (this.list != null)
		{
			this.liteData = this.list.ConvertAll<LiteModelBase>((EntryInfoModel x) => x);
		}
		else
		{
			this.liteData = null;
		}
	}

	public void SetParam(List<EntryInfoModel> list)
	{
		// The list is stored before Refresh, so each call rebuilds the rows from the new list.
		this.list = list;
		this.Refresh();
	}
}

/*
 * Holds a list of attribute infos and turns it into list row data on refresh; a null list clears
 * the rows.
 */
using System.Collections.Generic;

public class TipsWin_EquipExtraTipsView_BaseMax_Adapter : AdapterBase
{
	public List<ShowAttrInfoModel> list;

	protected override void OnOrganizeData()
	{
		base.OnOrganizeData();
		if (this.list != null)
		{
			this.liteData = this.list.ConvertAll<LiteModelBase>((ShowAttrInfoModel x) => x);
		}
		else
		{
			this.liteData = null;
		}
	}

	public void SetParam(List<ShowAttrInfoModel> list)
	{
		// The list is stored before Refresh, so OnOrganizeData sees the new value on every call.
		this.list = list;
		this.Refresh();
	}
}

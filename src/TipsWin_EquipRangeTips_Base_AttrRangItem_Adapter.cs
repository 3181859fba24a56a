/*
 * Turns the stored attribute range list into list row data on refresh, and a null list clears the
 * rows. The list can be set only through SetParam, which stores it and refreshes.
 */
using System.Collections.Generic;

public class TipsWin_EquipRangeTips_Base_AttrRangItem_Adapter : AdapterBase
{
	private List<ShowAttrInfoModel> list;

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
		this.list = list;
		this.Refresh();
	}
}

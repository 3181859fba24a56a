/*
 * Lists the shop classify definitions for a shop type. After each update the selection is clamped
 * to the last entry, so index 4 with 3 entries becomes 2, and is then clicked again.
 */
using System;

public class ShopClassifyAdapter : AdapterBase
{
	int shopType;
	protected override void OnOrganizeData ()
	{
		base.OnOrganizeData();

		data = SysDefService.GetShopClassifyDefByShopType(shopType).ConvertAll<ModelBase>(x => x);
	}

	public void SetParam(int shopType)
	{
		this.shopType = shopType;
		Refresh();
	}

	protected override void DoUpdateExtViewModel ()
	{
		base.DoUpdateExtViewModel();

		if (data == null)
		{
            return;
		}
		int index = GetSelIdx();

		if (index >= data.Count)
		{
			SetSelIdx(data.Count - 1);
		}

		SimulationClickSel();
	}
}

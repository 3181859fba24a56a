/*
 * Lists the player's sellable normal items whose shop item belongs to the current zone, in package
 * order. After each update it shows the empty tip and clears the detail panel, or else resets an
 * out-of-range selection to 0 and clicks it again. For example, selection 5 with 3 items becomes
 * 0.
 */
using System.Collections.Generic;
using System;

public class SellPageShopItemAdapter : AdapterBase
{
	public LabelModel tipsLab;
	int shopType;
	int shopZone;

	protected override void OnOrganizeData ()
	{
		base.OnOrganizeData();
		List<ItemModelBase> allItemsSortByQuality = PackageService.GetAllNormalItemModel();
		List<ItemModelBase> items = allItemsSortByQuality.FindAll(x => (x.isCanSell() && x.shopItem != null && x.shopItem.shopZones.Contains(shopZone)));
		data = items.ConvertAll<ModelBase>(x => x);
	}

	protected override void DoUpdateExtViewModel ()
	{
		base.DoUpdateExtViewModel ();
		SetGameObjectState(tipsLab,data == null || data.Count == 0);

		int selIdx = GetSelIdx();

		int clickIndex = (data != null && data.Count > selIdx && selIdx >= 0) ? selIdx : 0;

		if (data == null || data.Count == 0)
		{
			NotifyFragment("SetNoDataView");
		}
		else
		{
			SetSelIdx(clickIndex);
			SimulationClickSel();
		}
	}

	public void SetParam(int shopType,int shopZone)
	{
		this.shopType = shopType;
		this.shopZone = shopZone;
		Refresh();
	}
}

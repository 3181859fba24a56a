/// <summary>
/// Sell tab fragment. On Awake it takes the first shop classify of the shop type in memId as its
/// zone and refreshes on every package change, passing that type and zone to the adapter. Item
/// clicks send the model to the right part and update the selection; an empty list clears the right
/// part.
/// </summary>
public class SellPage : FragmentModel
{
	public SellPageRightPart rightPart;
	public SellPageShopItemAdapter adapter;

	private int shopZoneId;

	protected override void Awake ()
	{
		base.Awake();

		var shopList = SysDefService.GetShopClassifyDefByShopType(memId);
		if (shopList != null && shopList.Count > 0)
		{
			shopZoneId = shopList[0].cfgId;
		}

		PackageService.mPackageItemModelSet.onDataChangeEvts += Refresh;
	}

	protected override void DoOnDestroy ()
	{
		base.DoOnDestroy();
		PackageService.mPackageItemModelSet.onDataChangeEvts -= Refresh;
	}

	protected override void Start ()
	{
		base.Start();
		Refresh();
	}
	
	protected override void DoUpdateView ()
	{
		base.DoUpdateView();

		adapter.SetParam(memId, shopZoneId);
		
	}

	void OnClickShopSellItem(UIViewModelBase model)
	{	
		if (rightPart != null && model != null)
		{
			rightPart.datum = model.datum;
		}
		if(adapter != null && model != null)
		{
			adapter.SetSelIdx (model.memId);
		}
	}

	void SetNoDataView()
	{
		rightPart.datum = null;
	}
}

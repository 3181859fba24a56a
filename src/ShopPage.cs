/*
 * Switches between the buy page and a sell page loaded from sellPagePath on first use, driven by a
 * toggle whose on state means selling. showPage runs on Start, on every enable and on each toggle,
 * setting both pages' visibility and the toggle label's text id. The asset bundles gathered while
 * loading the sell page are released when this page is destroyed.
 */
using System.Collections.Generic;

public class ShopPage : UIViewModelBase 
{
	public BuyPage buyPage;
	public string sellPagePath;
	public UnityEngine.Transform sellPageParent;
	public ToggleModel changeSellBuyToggle;
	public UIButton changeSellBuyButton;
	public LabelModel changeSellBuyLabel;

	public int buyPageMemId;
	public int ClassifyGrid_CfgId;
	public int WrapContentListView_CfgId;

	public bool IsMainUIShop;

	public SellPage mSellPage = null;

	//当前正在购买页面
	public bool isBuying = true;

	public int gotoSellStringId = 230216;
	
	public int gotoBuyStringId = 230217;

	List<AssetBundleInfo> mSellPageABIs = new List<AssetBundleInfo>();

    protected override void Awake()
    {
		base.Awake();
		if (changeSellBuyToggle != null)
		{
			changeSellBuyToggle.OnToggledEvt += OnToggledEvt;
		}
    }

    protected override void DoOnDestroy()
	{
		base.DoOnDestroy();
		if (changeSellBuyToggle != null)
		{
			changeSellBuyToggle.OnToggledEvt -= OnToggledEvt;
		}
		AssetBundleService.DecAssetBundles(mSellPageABIs, 0);
	}

    void OnToggledEvt()
    {
        // Toggle on means selling; off means buying.
        isBuying = !changeSellBuyToggle.value;
        showPage();
    }

	protected override void Start ()
	{
		base.Start();
		SetGameObjectState(changeSellBuyToggle,true);
		showPage();

    }

	protected override void DoEnable ()
	{
		base.DoEnable();
		if (IsMainUIShop)
		{
			// The main UI shop first passes its configured ids to the buy page.
			SetCfgId();

		}
		showPage();
	}
    void SetSellPageState(bool state)
    {
        if (state && mSellPage == null)
        {
            // The sell page is loaded once and then only shown or hidden; mSellPageABIs collects
            // the bundles it uses so DoOnDestroy can release them.
            mSellPage = ResourcesService.LoadAndInstance<SellPage>(sellPagePath, sellPageParent,mSellPageABIs);
            if (mSellPage != null)
            {
				mSellPage.transform.localScale = UnityEngine.Vector3.one;
            }
        }
		SetGameObjectState(mSellPage,state);
    }
	
	void showPage()
	{
        SetGameObjectState(buyPage, isBuying);
		SetSellPageState(!isBuying);
		// The label names the other page: gotoSellStringId while buying, gotoBuyStringId while
		// selling.
		SetLabelData(changeSellBuyLabel, isBuying ? gotoSellStringId : gotoBuyStringId);
	}

	void SetCfgId()
	{
		SetGameObjectState(buyPage, true);
		buyPage.SetCfgId(buyPageMemId,ClassifyGrid_CfgId,WrapContentListView_CfgId);
	}
}

/*
 * Market buy panel that tracks the chosen market item. It shows how many of that item the player
 * owns and how much market currency they hold. Package changes and item or category clicks refresh
 * both counts; a category click first empties the item list and drops the selection. The buy
 * button checks CheckCanBuy for one unit and shows the result tips when it fails. A buy-success
 * event shows a hint.
 */
using System.Collections.Generic;
using UnityEngine;

public class StallWin_MarketBuyPart : UIViewModelBase
{
    public StallWin_MarketItemAdapter adapter;
	public LabelModel curHaveItemCount;
	public LabelModel curHaveCurrencyCount;
	private static int curHaveItemCountTextId = 170091;

	PlayerMarketItemModel curChosen;

	protected override void Awake ()
	{
		base.Awake();
		PackageService.mPackageItemModelSet.onDataChangeEvts+=PackageItemDataChange;
		EventService.GSResponseEvents.OnMarketBuyItemSucceedEvt += OnMarketBuyItemSucceedEvt;
	}

	protected override void DoOnDestroy ()
	{
		base.DoOnDestroy();
        PackageService.mPackageItemModelSet.onDataChangeEvts-=PackageItemDataChange;
        EventService.GSResponseEvents.OnMarketBuyItemSucceedEvt -= OnMarketBuyItemSucceedEvt;
    }

	private void PackageItemDataChange()
    {
		SetCurrencyCount();
        SetCurHaveCount();
	}

	private void SetCurHaveCount()
	{
		// The owned-count label is hidden while nothing is chosen.
		NGUITools.SetActive(curHaveItemCount.gameObject, curChosen != null);
		if (curChosen != null)
		{
			// Counts all bind types of the chosen item's config id, formatted by the text id.
			curHaveItemCount.SetText(curHaveItemCountTextId, new List<object>{PackageService.GetItemCountById(curChosen.itemCfg.cfgId, itemBindType.all, true)});
		}
    }

	private void SetCurrencyCount()
	{
		curHaveCurrencyCount.SetTextByStr(PackageService.GetItemCountById(Formula.FMA_MARKET_CONSUME_ITEMID, itemBindType.all, true).ToString());
	}

	/// <summary>
	/// 商城大分类选项按钮点击回调，无需做事实处理，视图会自动刷新
	/// </summary>
	/// <param name="item">Item.</param>
	public void OnItemClassifyItemClicked(StallWin_MarketPartItemClassifyItem item)
	{
		PlayerMarketItemModel itemData = item.datumAs<PlayerMarketItemModel>();
		if(itemData == null)
		{
			Debug.Log("商城道具为空！");
			return;
		}

        List<PlayerMarketItemModel> list = null;
        // A null list clears the item adapter before the selection is reset.
        adapter.SetData(list);//数据面版要先刷新
		curChosen = null;//手动调整大分类按钮，清空之前记录的道具
		SetCurHaveCount();
        SetCurrencyCount();
	}

	/// <summary>
	/// 道具按钮点击回调，无需做事实处理，视图会自动刷新
	/// </summary>
	/// <param name="item">Item.</param>
	public void OnMarketItemClicked(StallWin_MarketItem item)
	{
		if(item == null || item.datum == null)
		{
			Debug.Log("商城道具为空！");
			return;
		}

        curChosen = item.datumAs<PlayerMarketItemModel>();
		SetCurHaveCount();
		SetCurrencyCount();
	}

	/// <summary>
	/// 道具购买按钮点击回调
	/// </summary>
	/// <param name="btn">Button.</param>
	public void OnMarketBuyBtnClicked(ButtonModel btn)
	{
		if(curChosen == null)
		{
			Debug.Log("尚未选择商城道具！");
			return;
		}

        // The check uses a quantity of one.
        OperationResult result = curChosen.CheckCanBuy(1);
        if (result.success)
        {
        }
        else
        {
            UILogicService.ShowOperationResultTips(result);
        }
	}

    private void OnMarketBuyItemSucceedEvt()
    {
        UIDefWinService.ShowPopHintByTextId(10046);
    }
}

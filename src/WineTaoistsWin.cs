/*
 * A window for the banquet that forwards its datum to the embedded view and offers the same two
 * actions as that view. One pays the configured wine item cost. The other opens the question
 * window, or shows a hint text when the question round has not begun or is already over.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class WineTaoistsWin : WindowModel
{
	public UIViewModelBase view;
	public int taoistsNotBeginId = 400056;
	public int taoistsIsOveredId = 400057;
	
	protected override void DoDatumChanged(ModelBase oldDatum)
	{
		base.DoDatumChanged(oldDatum);
		SetViewDatum(view, datum);
	}
	
	private void OnClickWine()
	{
		ItemInfoModel model = new ItemInfoModel(Formula.FMA_ALCOHOL_ALCOHOL_ITEMID, (long)Formula.FMA_WINE_COST_NUMBER, itemBindType.all);
		string windowTitle = SysDefService.GetTextStrById(260210, null);
		string detailInformation = windowTitle;
		List<ItemInfoModel> desiredItems = new List<ItemInfoModel>();
		desiredItems.Add(model);
		// The callback ignores its string argument and closes the cost window only on a zero error
		// reply.
		UIDefWinService.ShowCostItemsDefaultWin(detailInformation, desiredItems, (string nouse, WindowModel win)=>{
			GameFacade.QuestAlcoholDrink((rsp)=>{
				var response = rsp as GameSprotoType.game_c2s_alcohol_commit.response;
				if (response.errno.Equals(0L)) {
					UIService.CloseWindow(win);
				}
			});
		});
	}
	
	private void OnClickTaoists()
	{
		if (WineAndTaoistsService.gWineTaoists.taoistsNotOpen) {
			UIDefWinService.ShowPopHintByTextId(taoistsNotBeginId, null);
			return;
		}
		
		if (WineAndTaoistsService.gWineTaoists.taoistsIsOvered) {
			UIDefWinService.ShowPopHintByTextId(taoistsIsOveredId, null);
			return;
		}
		
		UIService.OpenWin(Singleton<UIDefCfg>.instance.taoistsQuestionWinId, WineAndTaoistsService.gCurrQuestion);
	}
}

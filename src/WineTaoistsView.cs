/*
 * A panel bound to the service's global banquet model. DoUpdateView writes the member count, exp
 * rate and boss counts. Update refreshes the closing countdown and the question-round progress at
 * most five times a second, and tells the parent window to run RecoverTask once the activity time
 * is over. The click handlers pay the wine item cost, or open the question window when the round
 * is running.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class WineTaoistsView : UIViewModelBase
{
	public LabelModel lblTimeRemaining;
	public LabelModel lblMemberCount;
	public LabelModel lblExpRate;
	public LabelModel lblTaoistsRange;
	public LabelModel lblFightBoss;
	
	/// <summary>
	/// Text ids: taoists1 is filled with the current, max and remaining time values, and taoists2
	/// with only current and max once no time remains.
	/// </summary>
	public int taoists1 = 400016;
	public int taoists2 = 401014;
	public int taoistsNotBeginId = 400056;
	public int taoistsIsOveredId = 400057;
	
	private WineTaoistsModel mModel = null;
	
	private float mUpdateTime = 0f;
	
	protected override void Start()
	{
		base.Start();
		datum = WineAndTaoistsService.gWineTaoists;
	}
	
	protected override void DoDatumChanged(ModelBase oldDatum)
	{
		base.DoDatumChanged(oldDatum);
		mModel = datum as WineTaoistsModel;
	}
	
	/// <summary>
	/// A single reusable argument list, cleared before each label so that values meant for the
	/// previous label don't carry over.
	/// </summary>
	private List<object> mParam = new List<object>();
	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		if (mModel == null)
		{
			return;
		}
		
		mParam.Clear();
		mParam.Add(mModel.joinCount);
		SetLabelData(lblMemberCount, mParam);
		
		mParam.Clear();
		mParam.Add(mModel.expRate);
		SetLabelData(lblExpRate, mParam);
		
		mParam.Clear();
		mParam.Add(mModel.bossCurr);
		mParam.Add(mModel.bossMax);
		SetLabelData(lblFightBoss, mParam);
	}
	
	private void Update()
	{
		if (mModel == null)
		{
			return;
		}
		// Throttle: if updates arrive at 0.0 s and 0.15 s, the second returns early, and the next
		// pass runs at 0.2 s or later.
		if (Time.time - mUpdateTime < 0.2f)
		{
			return;
		}
		mUpdateTime = Time.time;
		
		// After the valid time ends, the parent is notified on every throttled pass while this
		// view stays active, and the labels stop updating.
		if (!mModel.isValidTime)
		{
			NotifyParentWin("RecoverTask");
			return;
		}
		
		if (lblTimeRemaining != null)
		{
			mParam.Clear();
			mParam.Add(TimerService.FormatValidTime(mModel.closeTime, 2, false, string.Empty, false));
			lblTimeRemaining.SetTextByParam(mParam);
		}
		if (lblTaoistsRange != null)
		{
			int timeRemaing = mModel.taoistsTimeRemaining;
		
			if (timeRemaing > 0)
			{
				mParam.Clear();
				mParam.Add(mModel.taoistsProgressCurr);
				mParam.Add(mModel.taoistsProgressMax);
				mParam.Add(mModel.taoistsTimeRemaining);
				lblTaoistsRange.SetText(taoists1, mParam);
			}
			else
			{
				mParam.Clear();
				mParam.Add(mModel.taoistsProgressCurr);
				mParam.Add(mModel.taoistsProgressMax);
				lblTaoistsRange.SetText(taoists2, mParam);
			}
		}
	}
	
	private void OnClickWine()
	{
		ItemInfoModel model = new ItemInfoModel(Formula.FMA_ALCOHOL_ALCOHOL_ITEMID, (long)Formula.FMA_WINE_COST_NUMBER, itemBindType.all);
		string windowTitle = SysDefService.GetTextStrById(260210, null);
		string detailInformation = windowTitle;
		List<ItemInfoModel> desiredItems = new List<ItemInfoModel>();
		desiredItems.Add(model);
		UIDefWinService.ShowCostItemsDefaultWin(detailInformation, desiredItems, (string nouse, WindowModel win)=>{
			GameFacade.QuestAlcoholDrink((rsp)=>{
				var response = rsp as GameSprotoType.game_c2s_alcohol_commit.response;
				// Success means an errno of zero, compared as a long; only then is the cost window
				// closed.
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

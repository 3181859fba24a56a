/*
 * Runs an equipment polish panel: the player selects an entry on the current equipment, spends a
 * consume item to get a candidate entry from the server, and can then save that candidate over the
 * old entry. DoUpdateView calls UpdateViewData, which reads the equipment from datum, toggles the
 * widgets, picks the consume item and asks the fixed-entry adapter to select an entry, while the
 * chosen entry arrives through SetPolishEntry. The candidate is kept in the static
 * EquipmentService.polishEntry and compared by score with the selected entry before polishing or
 * saving. Auto mode runs the DoAutoPolish coroutine, which sends one request at a time until a
 * stop condition is met.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EquipmentForgeWin_Polish : FragmentModel
{
	public UITable mAllEntryTable;
	public UIWidget mFixedEntryTitle;
	public EquipmentForgeWin_FixedEntryItemtBoardAdapter mFixedEntryItemtBoardAdapter;
	public LabelModel mRangeTitleLab;
	public ConsumeItem mConsumeItem;
	public UIWidget mNoEquipmentWidget;
	public UIWidget mNoEntryWidget;
	public UIWidget mCanPolishWidget;
	public UISprite clickAutoSprite;
	public GameObject saveGo;
	public ButtonModel autoPolishBtn;
	public ButtonModel stopAutoPolishBtn;
	public ButtonModel checkBoxBtn;
	public ButtonModel choosePolishItemBtn;
	public GameObject showEntryRange;
	public GameObject autoGO;
	public GameObject manualGo;
	public LabelModel curEntryNameLab;
	public LabelModel curEntryDescLab;
	public LabelModel newEntryNameLab;
	public LabelModel newEntryDescLab;
	public LabelModel curScoreLab;
	public LabelModel newScoreLab;
	public LabelModel polishItemDesc;
	public UIEffectModel polishEffect;
	public List<ClickDetectiveItem> clickItems;
	public ReplaceCostItemView replaceView;
	[SerializeField]
	private int checkCondType = 2;
	private bool shouldClick = true;

	private PlayerEquipmentModel equip;

	private bool haveFixedEntry;

	private bool havaRandomEntry;

	/// <summary>
	/// Set after a successful save; RefreshEntry consumes it so the table is repositioned once.
	/// </summary>
	private bool isDirty;

	private int curUseItemId;

	/// <summary>
	/// Entry item last given to SetPolishEntry; its effect is played after a save succeeds.
	/// </summary>
	private EquipmentForgetWin_EntryItem DoPolishItem;

	/// <summary>
	/// Entry being polished; while null, the polish, replace and auto actions do nothing.
	/// </summary>
	private EntryInfoModel mSelEntryInfo;

	private ItemInfoModel curPolishItem;

	/// <summary>
	/// Set when the equipment changes so UpdateContent falls back to the first consume item instead
	/// of keeping the previous choice.
	/// </summary>
	private bool resetPolishItem;

	private bool isOnAutoPolish;

	/// <summary>
	/// Chooses the auto or manual panel; independent of whether auto polishing is actually running
	/// (isOnAutoPolish).
	/// </summary>
	private bool gotoAutoPolish;

	/// <summary>
	/// True when no polish request is pending; the coroutine only sends while it is true and each
	/// response sets it back, so one request is in flight at a time.
	/// </summary>
	private bool getReturn;

	/// <summary>
	/// When true, a polish click is routed to replaceView instead of polishing here.
	/// </summary>
	private bool isReplace;

	/// <summary>
	/// Index of the current consume item in washConsume: 0 is the first item, -1 when the requested
	/// id was not found.
	/// </summary>
	private int curIndex;

	protected override void Awake()
	{
		base.Awake();
		// Keeps the consume item display current when the package changes; removed again in
		// DoOnDestroy.
		PackageService.mPackageItemModelSet.onDataChangeEvts += OnPackgeRefresh;
		NotifyParentWin("OnAddUIview", this);
	}

	protected override void DoOnDestroy()
	{
		base.DoOnDestroy();
		PackageService.mPackageItemModelSet.onDataChangeEvts -= OnPackgeRefresh;
	}

	protected override void DoEnable()
	{
		base.DoEnable();
		Refresh();
	}

	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		if (equip != null && datum != null)
		{
			// equip still holds the previous equipment here, because SetEquip only overwrites it
			// inside UpdateViewData.
			shouldClick = equip.uid != datum.uid && this.mFixedEntryItemtBoardAdapter != null;
			if (equip.uid != datum.uid)
			{
				StopAutoPolish();
				resetPolishItem = true;
			}
		}
		UpdateViewData();
		// Rebinds replaceView after UpdateViewData so it uses the consume item chosen there.
		if ((bool)replaceView)
		{
			replaceView.SetCostValue(new List<ItemInfoModel> { curPolishItem }, CheckPolishCond, OnPolishSucceedEvt, OnPlayerSucceedEvt);
		}
	}

	private void UpdateViewData()
	{
		// Order matters: UpdateContent may reset gotoAutoPolish through SetCurUsePolishItem, so
		// SetAutoOrManualPolish has to run after it.
		Reset();
		SetEquip();
		UpdateContentDisplayAndHide();
		UpdateContent();
		this.mFixedEntryItemtBoardAdapter.SimulationClickSel();
		SetAutoOrManualPolish();
		SetEntrylab();
		SetAutoPolishBtnState();
	}

	private void OnDisable()
	{
		// Stops the auto loop and resets the button state so the panel reopens idle.
		StopAutoPolish();
		SetUIEffectState(polishEffect, false);
	}

	private void Reset()
	{
		haveFixedEntry = false;
		havaRandomEntry = false;
	}

	private void SetEquip()
	{
		equip = datum as PlayerEquipmentModel;
		haveFixedEntry = equip != null && equip.fixedEntryList != null && equip.fixedEntryList.Count > 0;
		havaRandomEntry = equip != null && equip.randomEntryList != null && equip.randomEntryList.Count > 0;
		if (clickItems != null)
		{
			for (int i = 0; i < clickItems.Count; i++)
			{
				clickItems[i].SetCurEquip(equip);
			}
		}
	}

	private void UpdateContentDisplayAndHide()
	{
		bool flag = equip != null;
		// The three widgets are mutually exclusive: no equipment, equipment that cannot be
		// polished, or the polish panel.
		SetGameObjectState(mCanPolishWidget, flag && equip.isCanPolish);
		SetGameObjectState(mNoEquipmentWidget, !flag);
		SetGameObjectState(mNoEntryWidget, flag && !equip.isCanPolish);
	}

	private void UpdateContent()
	{
		if (!(equip == null))
		{
			mFixedEntryTitle.gameObject.SetActive(haveFixedEntry);
			this.mFixedEntryItemtBoardAdapter.SetParam(haveFixedEntry ? equip.fixedEntryList : null);
			// After an equipment change the first consume item is used; otherwise the current
			// item's id is kept, and SetCurUsePolishItem falls back to the first if that id is
			// absent.
			if (equip != null && equip.washConsume != null && equip.washConsume.Count > 0)
			{
				if (resetPolishItem)
				{
					SetCurUsePolishItem(equip.washConsume[0].itemId);
					resetPolishItem = false;
				}
				else
				{
					SetCurUsePolishItem((curPolishItem != null) ? curPolishItem.itemId : equip.washConsume[0].itemId);
				}
			}
		}
	}

	/// <summary>
	/// Reads mSelEntryInfo without a null check; both callers check it first.
	/// </summary>
	private void RefreshEntry()
	{
		if (isDirty)
		{
			this.mAllEntryTable.Reposition();
			if (mSelEntryInfo.entryEquippedType == EntryEquippedType.Fixed)
			{
				this.mFixedEntryItemtBoardAdapter.SimulationClickSel();
			}
			isDirty = false;
		}
	}

	private void UpdateRange()
	{
		if (mSelEntryInfo != null)
		{
		}
	}

	private void SetEntrylab()
	{
		SetGameObjectState(curEntryDescLab, mSelEntryInfo != null);
		SetGameObjectState(curEntryNameLab, mSelEntryInfo != null);
		EntryInfoModel entryInfoModel = EquipmentService.polishEntry;
		// Scores are shown divided by 10000 and rounded up, e.g. 25000 -> 2.5 -> 3; a missing
		// entry scores 0.
		int curScore = ((mSelEntryInfo == null) ? 0 : Mathf.CeilToInt((float)EquipmentService.CalCulateEntryScore(mSelEntryInfo) / 10000f));
		int newScore = ((entryInfoModel == null) ? 0 : Mathf.CeilToInt((float)EquipmentService.CalCulateEntryScore(entryInfoModel) / 10000f));
		if (mSelEntryInfo != null)
		{
			// Name falls back to an empty string when cfg or nameText is missing; text id 130012
			// formats it.
			List<object> curNameArgs = new List<object>
			{
				(mSelEntryInfo.cfg != null && mSelEntryInfo.cfg.nameText != null) ? mSelEntryInfo.cfg.nameText.finalText : string.Empty
			};
			SetLabelData(curEntryNameLab, 130012, curNameArgs);
			SetLabelColor(curEntryNameLab, (mSelEntryInfo.cfg != null) ? mSelEntryInfo.cfg.color : Color.white);
			SetLabelData(curEntryDescLab, mSelEntryInfo.GetAttrInfoContentStr(false));
			SetLabelColor(curEntryDescLab, (mSelEntryInfo.cfg != null) ? mSelEntryInfo.cfg.color : Color.white);
		}
		SetGameObjectState(newEntryDescLab, entryInfoModel != null);
		SetGameObjectState(newEntryNameLab, entryInfoModel != null);
		if (entryInfoModel != null)
		{
			List<object> newNameArgs = new List<object>
			{
				(entryInfoModel.cfg != null && entryInfoModel.cfg.nameText != null) ? entryInfoModel.cfg.nameText.finalText : string.Empty
			};
			SetLabelData(newEntryNameLab, 130012, newNameArgs);
			SetLabelColor(newEntryNameLab, (entryInfoModel.cfg != null) ? entryInfoModel.cfg.color : Color.white);
			SetLabelData(newEntryDescLab, entryInfoModel.GetAttrInfoContentStr(false));
			SetLabelColor(newEntryDescLab, (entryInfoModel.cfg != null) ? entryInfoModel.cfg.color : Color.white);
		}
		SetLabelData(newScoreLab, new List<object> { newScore });
		SetLabelData(curScoreLab, new List<object> { curScore });
	}

	private void OnClickPolishBtn(ButtonModel btn)
	{
		if (mSelEntryInfo != null)
		{
			// The cost check runs first, but in replace mode its result is ignored and replaceView
			// handles the click.
			OperationResult operationResult = CheckCanPolish(mSelEntryInfo);
			RefreshEntry();
			if (isReplace)
			{
				if ((bool)replaceView)
				{
					replaceView.OnClickCheckBtn(null);
				}
				return;
			}
			if (operationResult.success)
			{
				EntryInfoModel entryInfoModel = EquipmentService.polishEntry;
				int curScore = ((mSelEntryInfo == null) ? 0 : Mathf.CeilToInt((float)EquipmentService.CalCulateEntryScore(mSelEntryInfo) / 10000f));
				int newScore = ((entryInfoModel == null) ? 0 : Mathf.CeilToInt((float)EquipmentService.CalCulateEntryScore(entryInfoModel) / 10000f));
				// Asks for confirmation (140030) when the candidate's id is in
				// randomExtraWashTipsList or its rounded score beats the current one, because a
				// successful polish overwrites EquipmentService.polishEntry.
				if ((equip != null && equip.randomExtraWashTipsList != null && entryInfoModel != null && equip.randomExtraWashTipsList.Contains(entryInfoModel.id)) || newScore > curScore)
				{
					UIDefWinService.ShowMessage(140030, delegate
					{
						_QuestPolish();
					}, 0);
				}
				else
				{
					_QuestPolish();
				}
			}
			else
			{
				// On failure, shows the missing-item tips built by CheckCanPolish.
				UILogicService.ShowOperationResultTips(operationResult);
			}
		}
	}

	private bool CheckPolishCond()
	{
		return true;
	}

	/// <summary>
	/// Handed to replaceView; sends a polish and runs evt when the response arrives.
	/// </summary>
	private void OnPolishSucceedEvt(Action evt = null)
	{
		if (mSelEntryInfo != null)
		{
			_QuestPolish(evt);
		}
	}

	/// <summary>
	/// Handed to replaceView; applies the same confirmation rule as OnClickPolishBtn before running
	/// evt.
	/// </summary>
	private void OnPlayerSucceedEvt(Action evt = null)
	{
		if (mSelEntryInfo != null)
		{
			RefreshEntry();
			EntryInfoModel entryInfoModel = EquipmentService.polishEntry;
			int curScore = ((mSelEntryInfo == null) ? 0 : Mathf.CeilToInt((float)EquipmentService.CalCulateEntryScore(mSelEntryInfo) / 10000f));
			int newScore = ((entryInfoModel == null) ? 0 : Mathf.CeilToInt((float)EquipmentService.CalCulateEntryScore(entryInfoModel) / 10000f));
			if ((equip != null && equip.randomExtraWashTipsList != null && entryInfoModel != null && equip.randomExtraWashTipsList.Contains(entryInfoModel.id)) || newScore > curScore)
			{
				UIDefWinService.ShowMessage(140030, delegate
				{
					evt();
				}, 0);
			}
			else
			{
				evt();
			}
		}
	}

	/// <summary>
	/// Sends nothing unless an entry and a consume item are both set.
	/// </summary>
	private void _QuestPolish(Action evt = null)
	{
		if (mSelEntryInfo != null && curPolishItem != null)
		{
			equip.SendPolish(mSelEntryInfo, curPolishItem.itemId, delegate(Sproto.SprotoTypeBase rsp)
			{
				GameSprotoType.game_c2s_equip_wash.response response = (GameSprotoType.game_c2s_equip_wash.response)rsp;
				// The candidate is only updated on errno 0, but evt and getReturn run on every
				// response so the auto loop can decide whether to continue.
				if (response.errno == 0L)
				{
					if (response.HasWash_attr)
					{
						EquipmentService.polishEntry = new EntryInfoModel(response.wash_attr);
					}
					SetAutoPolishBtnState();
					SetEntrylab();
					SetUIEffectState(polishEffect, true);
				}
				if (evt != null)
				{
					evt();
				}
				getReturn = true;
			});
		}
	}

	private void OnClickReplaceEntryBtn(ButtonModel btn)
	{
		if (equip != null && mSelEntryInfo != null && EquipmentService.polishEntry != null)
		{
			EntryInfoModel entryInfoModel = EquipmentService.polishEntry;
			int curScore = ((mSelEntryInfo == null) ? 0 : Mathf.CeilToInt((float)EquipmentService.CalCulateEntryScore(mSelEntryInfo) / 10000f));
			int newScore = ((entryInfoModel == null) ? 0 : Mathf.CeilToInt((float)EquipmentService.CalCulateEntryScore(entryInfoModel) / 10000f));
			// Warns (140113) only when the candidate's score is strictly lower; equal scores save
			// directly.
			if (newScore < curScore)
			{
				UIDefWinService.ShowMessage(140113, delegate
				{
					QuestSaveEntry();
				}, 0);
			}
			else
			{
				QuestSaveEntry();
			}
		}
	}

	private void QuestSaveEntry()
	{
		GameFacade.QuestEquipWashReplace(equip.uid, true, delegate(Sproto.SprotoTypeBase rsp)
		{
			GameSprotoType.game_c2s_equip_wash_replace.response response = (GameSprotoType.game_c2s_equip_wash_replace.response)rsp;
			if (response.errno.Equals(0L))
			{
				// The candidate is cleared only when the response carries the updated equipment
				// item.
				if (response.HasEquip_item)
				{
					ItemService.FindElseCreateEquipmentItem(response.equip_item, 0);
					EquipmentService.polishEntry = null;
				}
				// Marks the table dirty, refreshes, then reselects through the adapter so the
				// saved entry shows.
				isDirty = true;
				if (DoPolishItem != null)
				{
					DoPolishItem.ShowEffect();
				}
				Refresh();
				this.mFixedEntryItemtBoardAdapter.SimulationClickSel();
			}
		});
	}

	private void OnClickAutoPolishEntryBtn(ButtonModel btn)
	{
		if (mSelEntryInfo != null && !isOnAutoPolish)
		{
			// If the entry already meets the auto condition, confirms (140111) before starting;
			// both paths set getReturn so the first iteration can send.
			if (Singleton<EquipmentService>.instance.CheckMeetAutoCondition(equip, mSelEntryInfo, checkCondType))
			{
				UIDefWinService.ShowMessage(140111, delegate
				{
					isOnAutoPolish = true;
					getReturn = true;
					SetAutoPolishBtnState();
					// Started by name so that StopCoroutine("DoAutoPolish") in StopAutoPolish can
					// stop it.
					StartCoroutine("DoAutoPolish");
				}, 0);
			}
			else
			{
				isOnAutoPolish = true;
				getReturn = true;
				SetAutoPolishBtnState();
				StartCoroutine("DoAutoPolish");
			}
		}
	}

	private IEnumerator DoAutoPolish()
	{
		// Conditions are rechecked after every wait, so StopAutoPolish or a cleared selection ends
		// the loop.
		while (isOnAutoPolish && !(equip == null) && mSelEntryInfo != null)
		{
			OperationResult result = CheckCanPolish(mSelEntryInfo);
			if (result.success)
			{
				// While a request is pending the iteration only waits.
				if (getReturn)
				{
					getReturn = false;
					_QuestPolish(delegate
					{
						// With the first consume item, polishing repeats until the auto condition
						// is met or the cost can no longer be paid; with any other item it stops
						// after one polish.
						if (curIndex.Equals(0))
						{
							if (Singleton<EquipmentService>.instance.CheckMeetAutoCondition(equip, mSelEntryInfo, checkCondType))
							{
								UIDefWinService.ShowPopHintByTextId(140101, null);
								StopAutoPolish();
							}
							else
							{
								OperationResult operationResult = CheckCanPolish(mSelEntryInfo);
								if (!operationResult.success)
								{
									UILogicService.ShowOperationResultTips(operationResult);
									StopAutoPolish();
								}
							}
						}
						else
						{
							if (Singleton<EquipmentService>.instance.CheckMeetAutoCondition(equip, mSelEntryInfo, checkCondType))
							{
								UIDefWinService.ShowPopHintByTextId(140101, null);
							}
							StopAutoPolish();
						}
					});
				}
			}
			else
			{
				UILogicService.ShowOperationResultTips(result);
				StopAutoPolish();
			}
			// Wait time is in milliseconds, e.g. 500 -> 0.5 seconds.
			yield return new WaitForSeconds((float)Formula.FMA_AUTO_RECAST_WAIT_TIME / 1000f);
		}
	}

	private void OnClickStopAutoPolishBtn(ButtonModel btn)
	{
		StopAutoPolish();
	}

	private void StopAutoPolish()
	{
		isOnAutoPolish = false;
		StopCoroutine("DoAutoPolish");
		SetAutoPolishBtnState();
	}

	/// <summary>
	/// Toggles auto mode, but refuses to leave it (hint 140106) while auto polishing is running.
	/// </summary>
	private void OnClickChoseAutoPolish(ButtonModel btn)
	{
		if (!gotoAutoPolish)
		{
			gotoAutoPolish = true;
		}
		else if (isOnAutoPolish)
		{
			UIDefWinService.ShowPopHintByTextId(140106, null);
		}
		else
		{
			gotoAutoPolish = false;
		}
		SetAutoOrManualPolish();
	}

	private void OnClickOpenAutoPolishCondWin(ButtonModel btn)
	{
		if (mSelEntryInfo != null)
		{
			if (isOnAutoPolish)
			{
				UIDefWinService.ShowPopHintByTextId(140106, null);
			}
			else
			{
				UIDefWinService.OpenAutoCheckCondWin(checkCondType);
			}
		}
	}

	private void OpenShowEntryRangeTips(ButtonModel btn)
	{
		UIDefWinService.OpenShowEntryWin(equip);
	}

	private void SetAutoOrManualPolish()
	{
		SetGameObjectState(autoGO, gotoAutoPolish);
		SetGameObjectState(manualGo, !gotoAutoPolish);
		SetGameObjectState(clickAutoSprite, gotoAutoPolish);
		SetGameObjectState(replaceView, !gotoAutoPolish);
	}

	private void SetAutoPolishBtnState()
	{
		SetGameObjectState(autoPolishBtn, !isOnAutoPolish);
		SetGameObjectState(stopAutoPolishBtn, isOnAutoPolish);
		// Save is only offered when idle, with an entry selected and a candidate present.
		SetGameObjectState(saveGo, !isOnAutoPolish && mSelEntryInfo != null && EquipmentService.polishEntry != null);
	}

	private void OnClickOpenChooseItemWin()
	{
		// The chooser window gets this panel as sender and the equipment as its "equip" value.
		Intent intent = new Intent(null, Singleton<UIDefCfg>.instance.polishItemChooseWinID);
		intent.senderDatum = this;
		intent.SetValue("equip", equip);
		UIService.OpenWindow(intent);
	}

	/// <summary>
	/// Stops auto polishing, records the entry, then passes it to every click item.
	/// </summary>
	public void SetPolishEntry(EquipmentForgetWin_EntryItem item)
	{
		StopAutoPolish();
		DoSetPolishEntry(item);
		if (clickItems != null)
		{
			for (int i = 0; i < clickItems.Count; i++)
			{
				clickItems[i].SetCurEntry(mSelEntryInfo);
			}
		}
	}

	private void DoSetPolishEntry(EquipmentForgetWin_EntryItem item)
	{
		DoPolishItem = item;
		mSelEntryInfo = DoPolishItem.liteDatumAs<EntryInfoModel>();
		UpdateRange();
		SetEntrylab();
		SetAutoOrManualPolish();
		StopAutoPolish();
	}

	public void SetCurUsePolishItem(int useId)
	{
		if (!(equip == null) && equip.washConsume != null && equip.washConsume.Count > 0)
		{
			// Find returns null for an unknown id, so the first item is used; FindIndex then
			// returns -1, so curIndex is 0 only when the id matches the first item.
			curPolishItem = equip.washConsume.Find((ItemInfoModel x) => x.itemId.Equals(useId));
			if (curPolishItem == null)
			{
				curPolishItem = equip.washConsume[0];
			}
			curIndex = equip.washConsume.FindIndex((ItemInfoModel x) => x != null && x.itemId.Equals(useId));
			SetViewLiteDatum(mConsumeItem, curPolishItem);
			// Stored in the static service so other code reads the same choice.
			EquipmentService.curPolishItemId = curPolishItem.itemId;
			// Only the first consume item allows auto mode; its description is hidden, and the
			// description is shown for the others.
			SetPolishItemState(curIndex.Equals(0));
			EquipPolishCostItemModel equipPolishCostItemModel = SetService.gEquipPolishCostItemModelSet.FindModel((EquipPolishCostItemModel x) => x != null && x.cfgId.Equals(useId));
			if (equipPolishCostItemModel != null)
			{
				SetLabelData(polishItemDesc, equipPolishCostItemModel.descId);
			}
			SetGameObjectState(polishItemDesc, !curIndex.Equals(0));
			if ((bool)replaceView)
			{
				replaceView.SetCostValue(new List<ItemInfoModel> { curPolishItem }, CheckPolishCond, OnPolishSucceedEvt, OnPlayerSucceedEvt);
			}
		}
	}

	private void SetPolishItemState(bool isNormal)
	{
		// A non-first item stops auto polishing and forces the manual panel.
		if (!isNormal)
		{
			StopAutoPolish();
			gotoAutoPolish = false;
			SetAutoOrManualPolish();
		}
		SetGameObjectState(autoGO, isNormal && gotoAutoPolish);
		SetGameObjectState(checkBoxBtn, isNormal);
	}

	private OperationResult CheckCanPolish(EntryInfoModel entryInfo)
	{
		OperationResult operationResult = new OperationResult();
		// When a missing item is returned, the result is marked needItemCount with that item's id
		// and count; otherwise the new OperationResult is returned unchanged.
		ItemInfoModel itemInfoModel = PackageService.IsOperationMeetCost(new List<ItemInfoModel> { curPolishItem });
		if (itemInfoModel != null)
		{
			operationResult.result = OperationResultEnum.needItemCount;
			operationResult.needItemId = itemInfoModel.itemId;
			operationResult.needItem = itemInfoModel.item;
			operationResult.NeedItemCount = itemInfoModel.itemCount;
		}
		return operationResult;
	}

	private void OnPackgeRefresh()
	{
		if (mConsumeItem != null)
		{
			mConsumeItem.Refresh();
		}
	}

	private void ChangeReplaceState(bool state)
	{
		isReplace = state;
	}

	private void SelPolishEntry(EquipmentForgetWin_EntryItem item)
	{
		SetPolishEntry(item);
	}
}

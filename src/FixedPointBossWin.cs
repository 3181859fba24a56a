/*
 * Window listing the fixed-point bosses of one activity type, set up from the open intent.
 * cmdArgs1 carries the activity id and type, and cmdArgs2 carries the two team goto ids. Opening
 * sets the title and the remaining-times label, then requests the boss list; the service's change
 * event calls Refresh, which rebuilds the list for ActivityType. The team buttons are hidden while
 * the player is in a group, and goto queues a transfer and a move, then closes the window.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class FixedPointBossWin : WindowModel
{
	public LabelModel titleLab;
	public WrapContentListView wrap;
	public LabelModel tipsLab;
	public LabelModel remianTimesLab;
	public ButtonModel groupPlatformBtn;
	public ButtonModel createGroupBtn;
	public GameObject btns;
	public int InSameMapTextId = 230097;
	public int ActivityId;
	public int ActivityType;

	int quickTeamGoto;
	int createTeamGoto;
	public LabelModel yimoTips;

	BaseCmdExecutor mCmdExecutor;

	protected override void Awake ()
	{
		base.Awake ();
		FixedPointBossService.gFixedPointBossModelSet.onDataChangeEvts += onFixedPointBossDataChangeEvt;
        GroupService.instance.OnNewAddGroupEvts += RefreshGroupBtn;
	}

	protected override void DoOnDestroy ()
	{
		base.DoOnDestroy ();
		FixedPointBossService.gFixedPointBossModelSet.onDataChangeEvts -= onFixedPointBossDataChangeEvt;
        GroupService.instance.OnNewAddGroupEvts -= RefreshGroupBtn;
	}

	void OnOpen ()
	{
		// Both args must be non-empty; otherwise nothing is parsed, requested or labelled, and the
		// fields keep their previous values.
		if(intent != null && !string.IsNullOrEmpty(intent.cmdArgs1) && !string.IsNullOrEmpty(intent.cmdArgs2))
		{
			var inCmdValues = intent.cmdArgs1.Split(',');
			// For example, cmdArgs1 "12,3" gives ActivityId 12 and ActivityType 3; a missing
			// second part leaves the type at 0.
			ActivityId = inCmdValues.Length>0?CustConvert.CastTo<int>(inCmdValues[0]):0;
			ActivityType = inCmdValues.Length>1?CustConvert.CastTo<int>(inCmdValues[1]):0;

			var inCmdValues2 = intent.cmdArgs2.Split(',');
			quickTeamGoto = inCmdValues2.Length>0?CustConvert.CastTo<int>(inCmdValues2[0]):0;
			createTeamGoto = inCmdValues2.Length>1?CustConvert.CastTo<int>(inCmdValues2[1]):0;

			SetCommonBoardTitle(CfgService.gPlayerActivityModelCSVCfgLoader.GetnameIdById(ActivityId));
			QuestList ();
			RefreshGroupBtn ();
			var activity = ActivityService.GetActvityById(ActivityId);
			// Remaining times is the VIP-adjusted max minus usedCount, e.g. 5 - 2 = 3, and it
			// shows 0 when no activity is found.
			SetLabelData (remianTimesLab, new List<object> { activity == null ? 0 : activity.ActivityMaxCountAddVip - activity.usedCount });
			// The remaining-times label is hidden for the FMA_YIMOLUANSHI_TYPE_ID activity type.
			SetGameObjectState (remianTimesLab, !ActivityType.Equals (Formula.FMA_YIMOLUANSHI_TYPE_ID));
		}
	}

	protected override void DoUpdateView ()
	{
		base.DoUpdateView ();
		// Filters by the ActivityType parsed in OnOpen, so the list depends on the intent having
		// been read.
		List<FixedPointBossModel> fixedPointBosss = FixedPointBossService.instance.GetFixedPointBossByType(ActivityType);

		fixedPointBosss.Sort ((x, y) => {
			return x.sortIndex.CompareTo(y.sortIndex);
		});

		wrap.SetDataAndBackTop (fixedPointBosss.ConvertAll<ModelBase> (x => x));
		// The tips label is shown only when no boss matches.
		tipsLab.gameObject.SetActive (fixedPointBosss == null || fixedPointBosss.Count.Equals (0));
	}

	void onFixedPointBossDataChangeEvt ()
	{ 
		Refresh (); 
	}

	void RefreshGroupBtn ()
	{
		var inGroup = GroupService.instance.myGroup != null;
		groupPlatformBtn.gameObject.SetActive (!inGroup);
		createGroupBtn.gameObject.SetActive (!inGroup);
	}

	void OnClickRefreshBtn (ButtonModel btn)
	{
		QuestList ();
	}

	void OnClickGroupPlatformBtn (ButtonModel btn)
	{
		// Runs the goto whose id came from the first part of cmdArgs2; unlike DemonKingWin, no
		// window is opened afterwards.
		GotoModel mo = SetService.FindElseCreateGotoModel (quickTeamGoto, quickTeamGoto);
		if (mo != null) {
			mo.Excute ();
		}
	}

	void OnClickCreateGroupBtn (ButtonModel btn)
	{
		GotoModel mo = SetService.FindElseCreateGotoModel (createTeamGoto, createTeamGoto);
		if (mo != null) {
			mo.Excute ();
		}
	}

	void QuestList ()
	{
		FixedPointBossService.instance.QuestFixedBossList(ActivityType);
	}

	void OnClickGotoBtn (ButtonModel btn)
	{
		if (btn != null) {
			FixedPointBossModel cfgModel = btn.datumAs<FixedPointBossModel> ();
			if (cfgModel != null) {
				// Drops the previous parallel executor so only the latest travel request runs.
				CmdService.RemoveParallelCmdExecutor (mCmdExecutor);
				int transId = CfgService.gMapModelBaseCSVCfgLoader.GetdefTransIdById (cfgModel.mapId);
				MapTransferModel mtm = SetService.FindElseCreateMapTransferModel (transId, transId);

				List<CmdBaseModel> cmds = new List<CmdBaseModel> ();
				TransferAutoCmd cmdTrans = new TransferAutoCmd ();
				cmdTrans.transferId = transId;
				cmdTrans.mapGuid = cfgModel.uid;
				cmdTrans._LoadedCfg ();
				cmds.Add (cmdTrans);

				MoveAutoCmd cmdMove = new MoveAutoCmd ();
				// In another map, the target is the nearest boss point to the transfer's landing
				// spot; in the same map, it is the nearest point to the player.
				if (GameService.currMapCfgId != cfgModel.mapId) {
					cmdMove.destPos = cfgModel.GetNearlyPos (mtm.destPos);
				} else {
					cmdMove.destPos = cfgModel.GetNearlyPos (ZoneService.ctrlledActorPosition);
				}
				cmds.Add (cmdMove);
				mCmdExecutor = CmdService.ExecuteParallelCmds (cmds);
			}
			// The window closes even when the button holds no FixedPointBossModel.
			CloseSelf ();
		}
	}
}

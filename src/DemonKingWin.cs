/*
 * Window listing demon king entries sorted by sortIndex, with team buttons and a travel action.
 * OnOpen asks the service for a fresh list, and the service's change event calls Refresh, which
 * rebuilds the list from GetAllDemonKingList. The team buttons are hidden while the player is in a
 * group and are rechecked when a group is added. Goto queues a map transfer and a move and runs
 * them in parallel, replacing any earlier run, then closes the window.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class DemonKingWin : WindowModel
{
	public WrapContentListView wrap;
	public LabelModel tipsLab;
	public ButtonModel groupPlatformBtn;
	public ButtonModel createGroupBtn;
	public GameObject btns;

	int quickTeamGoto;
	int createTeamGoto;

	BaseCmdExecutor mCmdExecutor;

	protected override void Awake ()
	{
		base.Awake ();
		DemonKingService.gDemonKingModelSet.onDataChangeEvts += onDemonKingDataChangeEvt;
        GroupService.instance.OnNewAddGroupEvts += RefreshGroupBtn;
	}

	protected override void DoOnDestroy ()
	{
		base.DoOnDestroy ();
		DemonKingService.gDemonKingModelSet.onDataChangeEvts -= onDemonKingDataChangeEvt;
        GroupService.instance.OnNewAddGroupEvts -= RefreshGroupBtn;
	}

	void OnOpen ()
	{      
		QuestList ();
		RefreshGroupBtn ();
	}

	protected override void DoUpdateView ()
	{
		base.DoUpdateView ();
		List<DemonKingModel> demonKings = DemonKingService.instance.GetAllDemonKingList ();

		demonKings.Sort ((x, y) => {
			return x.sortIndex.CompareTo(y.sortIndex);
		});

		wrap.SetDataAndBackTop (demonKings.ConvertAll<ModelBase> (x => x));
		// The tips label is shown only when the list is empty.
		tipsLab.gameObject.SetActive (demonKings == null || demonKings.Count.Equals (0));
	}

	void onDemonKingDataChangeEvt ()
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
		GotoModel mo = SetService.FindElseCreateGotoModel (quickTeamGoto, quickTeamGoto);
		if (mo != null) {
			mo.Excute ();
		}

		// After the goto runs, the window is opened with "query" here and with "create" in the
		// create-group handler.
		UIService.OpenWindow (new Intent (null, 9110003) { cmdArgs1 = "query" });
	}

	void OnClickCreateGroupBtn (ButtonModel btn)
	{
		GotoModel mo = SetService.FindElseCreateGotoModel (createTeamGoto, createTeamGoto);
		if (mo != null) {
			mo.Excute ();
		}

		UIService.OpenWindow (new Intent (null, 9110003) { cmdArgs1 = "create" });
	}

	void QuestList ()
	{
		DemonKingService.instance.QuestDemonKingList ();
	}

	void OnClickGotoBtn (ButtonModel btn)
	{
		if (btn != null) {
			DemonKingModel cfgModel = btn.datumAs<DemonKingModel> ();
			if (cfgModel != null) {
				// Drops the previous parallel executor so only the newest travel request runs.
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
				// In another map, the target is the nearest point to where the transfer lands; in
				// the current map, it is the nearest point to the player's own position.
				if (GameService.currMapCfgId != cfgModel.mapId) {
					cmdMove.destPos = cfgModel.GetNearlyPos (mtm.destPos);
				} else {
					cmdMove.destPos = cfgModel.GetNearlyPos (ZoneService.ctrlledActorPosition);
				}
				cmds.Add (cmdMove);
				mCmdExecutor = CmdService.ExecuteParallelCmds (cmds);
			}
			// The window closes even when the button holds no DemonKingModel.
			CloseSelf ();
		}
	}
}

/*
 * Tracks the selected target and opens the target-role menu windows. Opening first asks the server
 * for the target's lite info. Only after a successful reply are the selection and friend data
 * updated and the window opened with an intent holding classify, pivot and uid. Menu entries are
 * chosen by GetTargetMenus, which filters config items by classify and by the condition registered
 * for their id.
 */
using System.Collections.Generic;
using UnityEngine;
using GameSprotoType;

public class TargetRoleService : Singleton<TargetRoleService>, IServiceUpdatedCfg
{
	public static string selectTargetUid
	{
		get;private set;
	}

	public static PlayerLiteInfoModel selectTargetInfo
	{
		get;private set;
	}

	public static int onFriendPageNum;

	void Awake()
	{
		// Menu config ids map to conditions here, and ids with no entry, such as 1, 3 and 18, pass
		// CheckMenu always. Dictionary.Add throws on a duplicate key, so this must run once.
		gMenuConds.Add(2, new TargetDelEnemy());
		gMenuConds.Add(4, new TargetAddFriend());
		gMenuConds.Add(5, new TargetDelFriend());
		gMenuConds.Add(6, new DeleteChat());
		gMenuConds.Add(7, new TargetInviteAddToGroup());
		gMenuConds.Add(8, new TargetApplyToGroup());
		gMenuConds.Add(9, new TargetTransferGroupLeader());
		gMenuConds.Add(10, new TargetKickOutGroup());
		gMenuConds.Add(11, new TargetInviteAddToGang());
		gMenuConds.Add(12, new TargetApplyToGang());
		gMenuConds.Add(13, new TargetKickOutGang());
		gMenuConds.Add(14, new TargetTitleChange());
		gMenuConds.Add(15, new TargetApplyGroupLeader());
		gMenuConds.Add(16, new TargetLeaderFollowGroup());
		gMenuConds.Add(17, new TargetLeaderCancelFollowGroup());
		gMenuConds.Add(19, new TargetFollowGroup());
		gMenuConds.Add(20, new TargetCancelFollowGroup());
		gMenuConds.Add(21, new TargetAddBlackList());
		gMenuConds.Add(22, new TargetCancelBlackList());
	}

	public void onUpdatedCfgLoaded()
	{
		SetService.FillAllTargetRoleMenuItem(SetService.gTargetRoleMenuItemSet);
		// Created once; each query updates it in place, so every holder of the reference sees new
		// data.
		selectTargetInfo = SetService.CreateGlobalModel<PlayerLiteInfoModel>();
	}

	static Dictionary<int, ConditionModelBase> gMenuConds = new Dictionary<int, ConditionModelBase>();

	static bool CheckMenu(int menuId)
	{
		ConditionModelBase c;
		gMenuConds.TryGetValue(menuId, out c);
		return c == null || c.Execute();
	}

	static void QueryTargetRoleInfo(string targetUid, System.Action succedAction)
	{
		GameFacade.QuestQueryPlayerLiteInfo(targetUid, rsp =>
		{
			var resp = (game_c2s_query_info.response)rsp;
			// On an error or a reply without player data nothing changes and succedAction never
			// runs, so no window opens.
			if (resp.errno == 0 && resp.HasPlayer_lite)
			{
				selectTargetUid = targetUid;
				selectTargetInfo.SetElseUpdateData(resp.player_lite);
				Singleton<FriendService>.instance.UpdateByTarget(resp.player_lite);
				if (succedAction != null)
				{
					succedAction();
				}
			}
		});
	}

	public static void OpenTargetRoleMenuWin(string targetUid, int classify, UIWidget.Pivot showPivot = UIWidget.Pivot.Center, GameObject senderObj = null, bool onExtra = false)
	{
		QueryTargetRoleInfo(targetUid, delegate ()
		{
			Intent intent = new Intent(null, 9440003);
			intent.SetValue("classify", classify);
			intent.SetValue("showPivot", showPivot);
			intent.SetValue("onExtra", onExtra);
			intent.SetValue("targetUid", targetUid);
			intent.senderObject = senderObj;
			intent.senderDatum = selectTargetInfo;
			UIService.OpenWindow(intent);
		});
	}

	public static void OpenTargetRoleSimpleMenuWin(string targetUid, int classify, int columnLimit = 2, UIWidget.Pivot showPivot = UIWidget.Pivot.Center, GameObject senderObj = null)
	{
		QueryTargetRoleInfo(targetUid, delegate ()
		{
			Intent intent = new Intent(null, 9440004);
			intent.SetValue("classify", classify);
			intent.SetValue("showPivot", showPivot);
			intent.SetValue("columnLimit", columnLimit);
			intent.SetValue("targetUid", targetUid);
			intent.senderObject = senderObj;
			intent.senderDatum = selectTargetInfo;
			UIService.OpenWindow(intent);
		});
	}

	public static List<TargetRoleMenuItem> GetTargetMenus(int classify, string targetUid)
	{
		List<TargetRoleMenuItem> list = new List<TargetRoleMenuItem>();
		// Empty uids or uids starting with "01" use the player classify list; any other uid uses
		// the robot list. A one-character uid makes Substring throw.
		if (string.IsNullOrEmpty(targetUid) || targetUid.Substring(0, 2).Equals("01"))
		{
			list = SetService.gTargetRoleMenuItemSet.FindAllModel(x => x.ContainClassify(classify) && CheckMenu(x.cfgId));
		}
		else
		{
			list = SetService.gTargetRoleMenuItemSet.FindAllModel(x => x.RobotContainClassify(classify) && CheckMenu(x.cfgId));
		}
		// Sorted ascending by sortWeight.
		list.Sort((lh, rh) => lh.sortWeight.CompareTo(rh.sortWeight));
		return list;
	}

	public static void SetTargetUid(string uid)
	{
		// Sets only the uid; selectTargetInfo keeps whatever the last query loaded.
		TargetRoleService.selectTargetUid = uid;
	}

	public static void ClearUnvalidRef()
	{

	}

}

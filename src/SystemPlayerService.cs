/*
 * Holds two shared player models, one for the local player and one for a viewed player, and keeps
 * the first in step with self zone events. After config loads, both models are found or created in
 * the player model set. The static request helpers then fill them from server replies before
 * callers use them. The file also declares config-backed target and seven-day aim models:
 * MagicalModel and SevenAimModel parse their packed string columns on config load, and
 * SevenTargetModel derives its state from TargetService counts.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Sproto;

public class SystemPlayerService : Singleton<SystemPlayerService>, IServiceUpdatedCfg
{
	/// <summary>
	/// Both static properties stay null until onUpdatedCfgLoaded runs; the event handlers and
	/// request callbacks read them afterwards.
	/// </summary>
	public static SystemPlayerModel selfPlayer { get; private set; }
	public static SystemPlayerModel otherPlayer { get; private set; }

	/// <summary>
	/// Zone object the self model held at config load; it is reattached when ZoneObjectService has
	/// no current self object.
	/// </summary>
	private ZoneObject mOldSelfZoneObj;

	private static SystemPlayerModelSet gSet
	{
		get { return SetService.gSystemPlayerModelSet; }
	}

	#region 原生方法

	void Awake()
	{
		ZoneObjectService.OnGetSelfEvt += OnGetSelfEvt;
		ZoneObjectService.OnSelfScoreChangeEvt += OnSelfScoreChangeEvt;
	}

	void OnGetSelfEvt()
	{
		// Prefers the live self object; if that is null, the one saved at config load is used
		// instead.
		var zoneObj = ZoneObjectService.SelfObject != null ? ZoneObjectService.SelfObject : mOldSelfZoneObj;

		selfPlayer.SetZoneObject(zoneObj);
	}

	void OnSelfScoreChangeEvt()
	{
		selfPlayer.baseInfo.UpdateScore(ZoneObjectService.selfTotalScore);
	}

	#endregion

	#region 实现接口

	public void onUpdatedCfgLoaded()
	{
		// The uid initialiser and the SystemPlayer prefab are set on the set before the two models
		// are requested from it.
		gSet.UseUidInitor();
		gSet.modelPrefab = ResourcesService.Load("SystemPrefab/SystemPlayer");
		// Keys 01_self and 01_other name the two fixed player models within the set.
		selfPlayer = gSet.FindElseCreateModel("01_self");
		otherPlayer = gSet.FindElseCreateModel("01_other");

		mOldSelfZoneObj = selfPlayer.zoneObj;
	}

	/// <summary>
	/// Reassigns both models and the saved zone object the same way config load does, without
	/// setting the set's initialiser or prefab again.
	/// </summary>
	private void onReturnToLogin()
	{
		selfPlayer = gSet.FindElseCreateModel("01_self");
		otherPlayer = gSet.FindElseCreateModel("01_other");
		mOldSelfZoneObj = selfPlayer.zoneObj;
	}

	#endregion

	/// <summary>
	/// Queries lite info for a uid. Only when errno is 0 and a player_lite payload is present is
	/// the shared TargetRoleService.selectTargetInfo updated and passed to the callback; on any
	/// error the callback is not called.
	/// </summary>
	public static void RequestPlayerBaseInfo(string uid, Action<ModelBase> evt = null)
	{
		GameFacade.QuestQueryPlayerLiteInfo(uid, (rsp) => 
		{
			var msg = (GameSprotoType.game_c2s_query_info.response) rsp;
			if (msg.errno == 0 && msg.HasPlayer_lite)
			{
				var target = TargetRoleService.selectTargetInfo;
				target.SetElseUpdateData(msg.player_lite);
				
				if (evt != null)
				{
					evt(target);
				}
			}
		});
	}

	/// <summary>
	/// Only errno is checked here. On success the shared otherPlayer model is updated in place, and
	/// since the callback takes no arguments, callers read the result from otherPlayer.
	/// </summary>
	public static void RequestPlayerInfo(string uid, Action evt = null)
	{
		GameFacade.QuestQueryPlayerViewInfo(uid, (rsp) =>
		{
			var msg = (GameSprotoType.game_c2s_query_info.response) rsp;
			if (msg.errno == 0)
			{
				otherPlayer.SetElseUpdateData(msg.player_info);
				if (evt != null)
				{
					evt();
				}
			}
		});
	}

	/// <summary>
	/// The window opens only after a successful reply, with otherPlayer passed under the data key
	/// of the intent.
	/// </summary>
	public static void OpenPlayerInfoWin(string targetUid, int winId)
	{
		RequestPlayerInfo(targetUid, () =>
		{
			var it = new Intent(null, winId);
			it.SetValue("data", otherPlayer);
			UIService.OpenWindow(it);
		});
	}

}

/// <summary>
/// Config row for a target entry; its tasks column holds task ids separated by semicolons.
/// </summary>
[CSVModel("conf_cli_target_magical")]
public class MagicalModel : ModelBase
{
	[ModelField("sprite")]
	public string sprite;

	[ModelField("prefab")]
	public string prefab;

	[ModelField("particleId")]
	public int particleId;

	[ModelField("tasks")]
	public string tasks;

	public List<int> taskList;

	protected override void DoCfgLoaded()
	{
		base.DoCfgLoaded();
		taskList = new List<int>();
		// RemoveEmptyEntries drops empty pieces, so "3;5;;" parses to the list [3, 5].
		var strList = tasks.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
		for (int i = 0, imax = strList.Length; i < imax; i++)
		{
			// Any non-numeric entry throws during config load.
			taskList.Add(int.Parse(strList[i]));
		}
	}
}

/// <summary>
/// Config row for one seven-day aim; server updates later set its progress range and state.
/// </summary>
[CSVModel("conf_cli_task_aim")]
public class SevenAimModel : ModelBase
{
	[ModelField("reward_drop")]
	public string rewardDrop;

	[ModelField("day")]
	public int day;

	[ModelField("process")]
	public int process;

	[ModelField("reward_obj")]
	public int rewardObj;

	[ModelField("goto_cmd")]
	public string gotoCmdStr;

	private List<CmdBaseModel> gotoCmds;

	public SevenAimType sevenAnimType { get { return mSevenAimType; } }

	public int processMin;
	public int processMax;
	public PlayerDropCfgModel drop;
	public List<ItemInfoModel> awardsList;

	private BaseCmdExecutor mCmdExecutor;
	//类型
	private SevenAimType mSevenAimType = SevenAimType.underway;

	protected override void DoCfgLoaded()
	{
		base.DoCfgLoaded();
		// Reward items and goto commands are parsed once from their string columns at config load.
		MathHelper.ParseItemStr(rewardDrop, out awardsList);
		gotoCmds = ParamCfgsLoader.LoadList<CmdBaseModel>(gotoCmdStr);
	}

	public void SetByNetParam(GameSprotoType.aim data)
	{
		processMin = (int)data.process_min;
		processMax = (int)data.process_max;
		// is_finish 0 means underway and any other value means reached; the committed state is set
		// only through SetAimType.
		mSevenAimType = data.is_finish == 0 ? SevenAimType.underway : SevenAimType.reached;
		NotifyDatumChange();
	}

	public void SetAimType(SevenAimType type)
	{
		mSevenAimType = type;
		if (type == SevenAimType.committed)
		{
			// Committing fills the progress, so 3 of 10 becomes 10 of 10.
			processMin = processMax;
		}
		NotifyDatumChange();
	}

	public void ExecuteGotoCmd()
	{
		// Removes the executor from the previous call before starting a new one, so each aim
		// tracks at most one goto run.
		CmdService.RemoveParallelCmdExecutor(mCmdExecutor);
		mCmdExecutor = CmdService.ExecuteParallelCmds(gotoCmds, null);
	}
}

/// <summary>
/// Config row linking a day to a shop id.
/// </summary>
[CSVModel("conf_cli_task_aim_type", typeof(int), true)]
public class SevenAimTypeModel : ModelBase
{
	[ModelField("day")]
	public int day;

	[ModelField("shop_id")]
	public int shopId;
}

/// <summary>
/// Per-day header of the seven-day target; its counts and state are read from TargetService.
/// </summary>
[InstModel("conf_cli_target_sevenday", typeof(int), true)]
public class SevenTargetModel : ModelBase
{	//七日标题结构

	[ModelField("day_sprite")]
	public string daySprite;

	[ModelField("day")]
	public int day;

	[ModelField("max_count")]
	public int maxCount;

	[ModelField("aim_id")]
	public int aimId;


	public SevenTargetType currType;
	public int currCount;
	public int currCommitCount;

	protected override void DoCfgLoaded()
	{
		base.DoCfgLoaded();
		currCount = TargetService.GetFinishedCountByDay(day, aimId);
		currCommitCount = TargetService.GetCommitCountByDay(day);
		var targetList = TargetService.GetAimListByDay(day, aimId);
		// State rule: a day with no aims is unlocking, and a commit count of exactly maxCount + 1
		// is reached (for example 6 with maxCount 5). Anything else is underway.
		if (targetList == null || targetList.Count <= 0)
		{
			currType = SevenTargetType.unlocking;
		}
		else if (currCommitCount == maxCount + 1)
		{
			currType = SevenTargetType.reached;
		}
		else
		{
			currType = SevenTargetType.underway;
		}
	}

	/// <summary>
	/// Reached is final and returns without notifying. Unlocking stays unlocking, also without
	/// notifying, until the day has aims. Underway only rechecks the reached condition.
	/// </summary>
	public void UpdateCurrCount()
	{
		if (currType == SevenTargetType.reached)
			return;

		if (currType == SevenTargetType.unlocking)
		{
			currCount = TargetService.GetFinishedCountByDay(day, aimId);
			currCommitCount = TargetService.GetCommitCountByDay(day);
			var targetList = TargetService.GetAimListByDay(day, aimId);
			if (targetList == null || targetList.Count <= 0)
				return;
			if (currCommitCount == maxCount + 1)
			{
				currType = SevenTargetType.reached;
			}
			else
			{
				currType = SevenTargetType.underway;
			}
		}
		else
		{
			currCount = TargetService.GetFinishedCountByDay(day, aimId);
			currCommitCount = TargetService.GetCommitCountByDay(day);
			if (currCommitCount == maxCount + 1)
			{
				currType = SevenTargetType.reached;
			}
		}
		NotifyDatumChange();
	}
}

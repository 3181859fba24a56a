/*
 * Defines triggers that a task state installs. Each one executes by registering an object with a
 * service, and it is undone by removing that same object. NPC triggers add a command to an NPC
 * through TaskService. Scene triggers add a prefab, box or sphere zone trigger through
 * ZoneService. The HP trigger polls a role's health in a coroutine hosted on the TaskService
 * singleton. Every trigger keeps what it registered in a field so that removal passes back the
 * same instance. NPCDialogExtraCmdTrigger and PositionTriggerCmd follow this pattern but derive
 * from CmdBaseModel.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class TaskTrigger: TaskCmd
{

}

[ModelUniq(1)]
public class TaskNpcCmdTrigger : TaskTrigger
{
	[ModelFieldUniq(0)]
	public int npcId;
	[ModelFieldUniq(1)]
	public int campMask = 512;
	NPCTaskCmd mCmd;

	/// <summary>
	/// Creates a new command on each execution, parented to the task state, and registers it for
	/// npcId filtered by campMask.
	/// </summary>
	protected override void DoExecute ()
	{
		base.DoExecute ();
		mCmd = new NPCTaskCmd ();
		mCmd.parent = this.taskState;
		TaskService.AddNpcCmd (npcId, mCmd, campMask);
	}

	/// <summary>
	/// Removes the exact instance added in DoExecute, so mCmd must still hold it here.
	/// </summary>
	public override void Unexecute ()
	{
		base.Unexecute ();
		TaskService.RemoveNpcCmd (npcId, mCmd);
	}
}

public class TaskSceneCmdBaseTrigger : TaskTrigger
{
	[ModelFieldUniq(0)]
	public int mapId;
	[ModelFieldUniq(1)]
	public Vector3 pos;
	[ModelFieldUniq(2)]
	public Vector3 rot;
	protected TaskTriggerCmd mTriggerCmd;

	/// <summary>
	/// Builds a fresh zone trigger carrying map, position, rotation and task state. Subclasses then
	/// set the shape and register it, so mTriggerCmd refers to the latest registered trigger.
	/// </summary>
	protected void CreateTrigger()
	{
		mTriggerCmd = new TaskTriggerCmd ();
		mTriggerCmd.mapId = mapId;
		mTriggerCmd.pos = pos;
		mTriggerCmd.rot = rot;
		mTriggerCmd.taskState = this.taskState;
	}
}

[ModelUniq(2)]
public class TaskScenePrefabTrigger : TaskSceneCmdBaseTrigger
{

	[ModelFieldUniq(3)]
	public string prefabName;

	protected override void DoExecute ()
	{
		base.DoExecute ();
		CreateTrigger();
		mTriggerCmd.triggerMode = TriggerCmd.TriggerMode.prefab;
		mTriggerCmd.prefabName = prefabName;
		ZoneService.AddTriger (mTriggerCmd);
	}

	protected override void DoUnexecute ()
	{
		base.DoUnexecute ();
		ZoneService.RemoveTrigger (mTriggerCmd);
	}
}

[ModelUniq(3)]
public class TaskSceneBoxTrigger : TaskSceneCmdBaseTrigger
{
	[ModelFieldUniq(3)]
	public Vector3 size;

	protected override void DoExecute ()
	{
		base.DoExecute ();
		CreateTrigger();
		mTriggerCmd.triggerMode = TriggerCmd.TriggerMode.box;
		mTriggerCmd.size = size;
		ZoneService.AddTriger (mTriggerCmd);
	}

	protected override void DoUnexecute ()
	{
		base.DoUnexecute ();
		ZoneService.RemoveTrigger (mTriggerCmd);
	}
}

[ModelUniq(4)]
public class TaskSceneSphereTrigger : TaskSceneCmdBaseTrigger
{
	[ModelFieldUniq(3)]
	public float radius;

	protected override void DoExecute ()
	{
		base.DoExecute ();
		CreateTrigger();
		mTriggerCmd.triggerMode = TriggerCmd.TriggerMode.sphere;
		mTriggerCmd.radius = radius;
		ZoneService.AddTriger (mTriggerCmd);
	}

	protected override void DoUnexecute ()
	{
		base.DoUnexecute ();
		ZoneService.RemoveTrigger (mTriggerCmd);
	}
}

[ModelUniq(5)]
public class TaskItemClickTrigger : TaskTrigger
{
	
}

[ModelUniq(6)]
public class TaskHPTrigger : TaskTrigger
{
	[ModelFieldUniq(0)]
	public int cfgId;
	[ModelFieldUniq(1)]
	public float hpPercent;
	[ModelFieldUniq(2)]
	public bool pauseMove;
	[ModelFieldUniq(3)]	//比较方式
	public int campareOperation= (int)Operation.less_equal;
	TaskTriggerCmd mCmd;
	protected override void DoExecute ()
	{
		base.DoExecute ();
		mCmd = new TaskTriggerCmd();
		mCmd.isPauseMove = pauseMove;
		mCmd.taskState = this.taskState;
		// The coroutine runs on the TaskService singleton, so its handle is kept for DoUnexecute
		// to stop it.
		co = Singleton<TaskService>.instance.StartCoroutine(DoCmd(mCmd));

	}
	Coroutine co;
	/// <summary>
	/// Waits frame by frame until a role with cfgId exists and fixes on the first one found. It
	/// then waits until that role's hpPercent passes the comparison, and only then executes the
	/// command.
	/// </summary>
	IEnumerator DoCmd(TaskTriggerCmd taskCmd)
	{
		while (ZoneService.FindRoleByCfgId(cfgId).Count <= 0)
		{
			yield return 1;
		}
		RoleModel mons = ZoneService.FindRoleByCfgId(cfgId)[0];

		while (!CampareResult(mons.hpPercent, hpPercent, campareOperation))
		{
			yield return 1;
		}

		if (taskCmd != null)
		{
			taskCmd.Execute();
		}
		
	}
	protected override void DoUnexecute ()
	{
		base.DoUnexecute ();
		mCmd = null;
		Singleton<TaskService>.instance.StopCoroutine (co);
	}

	/// <summary>
	/// Compares the difference a - b against zero. With the default less_equal and a threshold of
	/// 0.3, a role at 0.5 gives 0.2 and keeps waiting, while a role at 0.3 gives 0 and fires. An
	/// unknown operation returns false, so the coroutine waits until it is stopped.
	/// </summary>
	bool CampareResult(float a, float b, int operation)
	{
		switch ((Operation)operation)
		{
		case Operation.equal:
			return a-b == 0;
		case Operation.not_equal:
			return a-b != 0;
		case Operation.greater:
			return a-b > 0;
		case Operation.greater_equal:
			return a-b >= 0;
		case Operation.less:
			return a-b < 0;
		case Operation.less_equal:
			return a-b <= 0;
		default:
			return false;
		}
		
	}
	
}


[ModelUniq(7)]
public class TaskExtraCmdTrigger : TaskTrigger
{
	[ModelFieldUniq(0)]
	[ModelField("npc_id")]
	public int npcId;
	[ModelFieldUniq(1)]
	[ModelField("npc_CmdId")]
	public int ncpCmdId;

	[ModelFieldUniq(2)]
	[ModelField("camp_mask")]
	public int campMask = 512;

	NPCNPCCmd mCmd;

	protected override void DoFinal ()
	{
		mCmd = null;
		base.DoFinal ();
	}
	/// <summary>
	/// Gives the configured NPC command model this trigger's task and parent, then wraps its menu
	/// command in a new command parented to the task state.
	/// </summary>
	protected override void DoExecute ()
	{
        base.DoExecute();
		mCmd = new NPCNPCCmd ();
		mCmd.parent = this.taskState;
		NPCCmdModel cmdCfg = SetService.FindElseCreateNPCCmdModel(ncpCmdId, ncpCmdId);
		cmdCfg.task = this.task;
        cmdCfg.SetCmdParent<TaskCmd>(taskState);
		mCmd.cmd= cmdCfg.menuCmd;
		TaskService.AddNpcCmd (npcId, mCmd, campMask);
	}
	
	/// <summary>
	/// Clears mCmd after removal, so a second call removes nothing.
	/// </summary>
	public override void Unexecute ()
	{
		base.Unexecute ();
		if(mCmd!=null)
		{
			TaskService.RemoveNpcCmd (npcId, mCmd);
			mCmd = null;
		}
		
	}
}


[ModelUniq(8)]
public class NPCDialogExtraCmdTrigger : CmdBaseModel
{
	[ModelFieldUniq(0)]
	[ModelField("npc_id")]
	public int npcId;
	[ModelFieldUniq(1)]
	[ModelField("npc_CmdId")]
	public int ncpCmdId;

	[ModelFieldUniq(2)]
	[ModelField("camp_mask")]
	public int campMask = 512;

	CmdBaseModel mCmd;
	/// <summary>
	/// Registers the configured menu command itself rather than a wrapper, and only if one exists.
	/// </summary>
	protected override void DoExecute ()
	{
		base.DoExecute ();
		NPCCmdModel cmdCfg = SetService.FindElseCreateNPCCmdModel(ncpCmdId, ncpCmdId);
		mCmd= cmdCfg.menuCmd;
		if(mCmd!=null)
		{
			TaskService.AddNpcCmd(npcId, mCmd, campMask);
		}
	}
	
	public override void Unexecute ()
	{
		base.Unexecute ();
		if(mCmd!=null)
		{
			TaskService.RemoveNpcCmd (npcId, mCmd);
			mCmd = null;
		}
		
	}
}

[ModelUniq(9)]
public class PositionTriggerCmd : CmdBaseModel
{
	[ModelFieldUniq(0)]
	public int triggerId;


	PositionTrigerModel mPosTrigger;
	CommonTriggerCmd mCommonTirgger;
	
	protected override void DoFinal ()
	{
		mPosTrigger = null;
		mCommonTirgger = null;
		base.DoFinal ();
	}

	/// <summary>
	/// If no position trigger model is found, the zone trigger is still created and added with
	/// default fields.
	/// </summary>
	void CreateTrigger()
	{
		mCommonTirgger = new CommonTriggerCmd();

		if(mPosTrigger!=null)
		{
			mCommonTirgger.mapId = mPosTrigger.mapId;
			mCommonTirgger.mapLine = mPosTrigger.lineId;
			mCommonTirgger.pos = mPosTrigger.centerPosition;
			mCommonTirgger.rot = mPosTrigger.rotation;

			mCommonTirgger.mapType = TriggerCmd.MapType.cfgId;
			// The stored number is cast directly to the trigger mode.
			mCommonTirgger.triggerMode = (TriggerCmd.TriggerMode)mPosTrigger.triggerType;
			mCommonTirgger.prefabName = mPosTrigger.prefabName;
			mCommonTirgger.posTrigger = mPosTrigger;
			mCommonTirgger.radius = mPosTrigger.radius;
			mCommonTirgger.size = mPosTrigger.boxSize;

		}

	}

	protected override void DoExecute ()
	{
		base.DoExecute ();
		mPosTrigger = SetService.FindElseCreatePositionTrigerModel(triggerId, triggerId);
		CreateTrigger();
		ZoneService.AddTriger (mCommonTirgger);
	}
	
	protected override void DoUnexecute ()
	{
		base.DoUnexecute ();
		ZoneService.RemoveTrigger (mCommonTirgger);
	}
}

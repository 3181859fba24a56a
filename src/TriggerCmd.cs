/*
 * Describes a scene trigger's shape, placement, map and optional view prefab. Three subclasses run
 * the base command first and then their own work: a map transfer, a task state's commands, or a
 * position trigger.
 */
using UnityEngine;

[JsonModel("trigger_cmd")]
[InstModel("trigger_cmd")]
[System.Serializable]
public class TriggerCmd : CmdBaseModel
{
	/// <summary>
	/// 指定地图方式
	/// </summary>
	public enum MapType
	{
		/// <summary>
		/// 指定地图ID
		/// </summary>
		cfgId = 1,

		/// <summary>
		/// 指定地图uid
		/// </summary>
		uid = 2,
	}

	/// <summary>
	/// 触发的类型
	/// </summary>
	public enum TriggerMode
	{
		prefab,
		box,
		sphere
	}

	public TriggerMode triggerMode;
	public MapType mapType = MapType.cfgId;
	public int mapId;
	public string mapUid;
	public Vector3 size = Vector3.one;
	public float radius = 0.5f;
	public Vector3 pos;
	public Vector3 rot;

	public int mapLine = -1;

    public string prefabName;
    public bool isPauseMove;
}

public class TransferTriggerCmd : TriggerCmd
{
	public MapTransferModel mapTransfer;

	protected override void DoExecute()
	{
		base.DoExecute();

		// The transfer happens only while a controlled actor exists; mapTransfer must be set,
		// because its fields are read.
		CtrlledActorModel ctrlled = ZoneService.ctrlledActor.ctrlledActor;
		if (ctrlled == null)
		{
			return;
		}

		// 过图指令
		ZoneService.EnterTransfer(mapTransfer.destMapId, mapTransfer.destPos, mapTransfer.destRot);
	}
}

public class TaskTriggerCmd : TriggerCmd
{
    public TaskStateModel taskState;

	protected override void DoExecute()
	{
		base.DoExecute();

        // A null task state leaves only the base command run.
        if (taskState != null)
        {
            taskState.ExecuteCmds();
        }
	}
}

public class CommonTriggerCmd : TriggerCmd
{
	public PositionTrigerModel posTrigger;

	protected override void DoExecute()
	{
		base.DoExecute();

		// A null position trigger leaves only the base command run.
		if (posTrigger != null)
		{
			posTrigger.Execute();
		}
	}
}

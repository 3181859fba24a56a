/*
 * Describes a map transfer point and runs the transfer. Trans checks the destination, resource
 * download, same-map and leave-confirmation cases, then asks the server whether the map can be
 * entered. CheckTransCB either enters directly or queues a command chain that waits and casts the
 * transfer skill before entering. The static gLastTrans, gLastTransCmdExecutor, gLastTransTime and
 * forbidenTrans are shared by all transfer points, so at most one skill-based transfer is pending.
 * transFailed reports the outcome.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[CSVModel("conf_cli_map_map_transfer")]
public class MapTransferModel : LiteModelBase
{
    [ModelField("id")]
    public int id;

    [ModelField("name")]
    public int name;

    [ModelField("type")]
    public MapTransferType type;

    [ModelField("skill_id")]
    public int transSkillId;

    [ModelField("map_id")]
    public int mapId;

    [ModelField("src_pos")]
    public Vector3 srcPos;

    [ModelField("src_rot")]
    public Vector3 srcRot;

    [ModelField("dest_map_id")]
    public int destMapId;

    [ModelField("dest_pos")]
    public Vector3 destPos;

    [ModelField("dest_rot")]
    public Vector3 destRot;

    [ModelField("radius")]
    public float radius = 0.5f;

    [ModelField("prefab_name")]
    public string prefabName;

    public bool transFailed = false;
    private static bool forbidenTrans = false;
    private bool isImm = false;
    private static Action pendingAction;

    public override string ToString()
    {
        return (id + " " + destMapId + " " + destPos);
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        transFailed = false;
        // The config value is scaled down by 100, so a value of 50 becomes 0.5.
        radius /= 100;
    }

	private static BaseCmdExecutor gLastTransCmdExecutor;
	private static float gLastTransTime;
	
	/// <summary>
	/// Acts only while a skill transfer chain is pending. It interrupts the manual skill and drops
	/// the pending chain so no entry follows.
	/// </summary>
	public static void ClearCmd()
	{
		if(gLastTransCmdExecutor != null) {
			if( ZoneService.ctrlledActor != null)
                ZoneService.ctrlledActor.BreakManulSkill();
			CmdService.RemoveParallelCmdExecutor(gLastTransCmdExecutor);
			gLastTransCmdExecutor = null;
			gLastTrans = null;
		}
	}

    public static void ForbidenTrans(bool value)
    {
        // Trans resets this to false before each server request. A forbid therefore blocks only
        // the callbacks that run after it is set.
        forbidenTrans = value;
    }

    /// <summary>
    /// 场景传送
    /// </summary>
    /// <param name="imm"></param>
    /// <param name="mapGuid"></param>
    /// <param name="doCheck">是否需要进行其他判定</param>
    public void Trans(bool imm = false, string mapGuid = null,bool doCheck = true)
    {
        if (destMapId <= 0)
        {
            transFailed = true;
            Debug.LogError("destMapId <= 0");
            return;
        }
        var againTrans = CfgService.gMapModelBaseCSVCfgLoader.GetcheckRemainById(destMapId);
        // While the remaining resources for the destination are still downloading, a prompt is
        // shown and can start that update. The transfer fails instead of proceeding.
        if (againTrans && !HotUpdateService.remainDownOver)
        {
            UIDefWinService.ShowMessage(110015, delegate ()
            {
                if (HotUpdateService.CheckNeedRemainRes())
                    HotUpdateService.UpdateRemainResource();
            });
            transFailed = true;
            return;
        }
        transFailed = false;

        // Without a guid, the destination config id is compared with the current map. With a guid,
        // the map instance uid is compared. A match returns early with transFailed left false.
        if (string.IsNullOrEmpty(mapGuid))
        {
            if (destMapId == GameService.currMapCfgId)
            {
                Debug.Log("destMapId == GameService.currMapCfgId");
                return;
            }
        }
        else
        {
            if (mapGuid == MapService.CurMapUid)
            {
                Debug.Log("mapGuid == MapService.CurMapUid");
                return;
            }
        }
        // The confirm callback calls Trans again with doCheck false so the prompt is not repeated.
        // Until then, transFailed is true.
        if(GameService.currMap != null && GameService.currMap.leaveTxt != 0 && doCheck && !MapService.curMapHasFinished)
        {
            UIDefWinService.ShowMessage(GameService.currMap.leaveTxt, delegate () {
                Trans(imm, mapGuid, false);
            });
            transFailed = true;
            return;
        }
        //cost castSkill
        isImm = imm;
        AssistService.SetAuto(false);
        if (ZoneService.ctrlledActor != null)
            ZoneService.ctrlledActor.BreakManulSkill();

        forbidenTrans = false;
        GameFacade.QuestCheckEnterMap(destMapId, mapGuid, CheckTransCB);
    }

	private static MapTransferModel gLastTrans = null;
	
    private void CheckTransCB(int error, int mapCfgId, string mapGuid = null)
    {
        if (error == 0 && !forbidenTrans)
        {
			// Rejects a second request from the same transfer point while its skill chain is still
			// pending.
			if(gLastTrans == this && gLastTransCmdExecutor != null)
			{
				transFailed = true;
				return;
			}

			gLastTrans = this;
			
            // Builds a chain that waits for the skill to become usable and waits with a time set
            // 0.5 s after the previous transfer began, then uses the transfer skill. For example,
            // a previous start at 100 s gives 100.5.
            if (!isImm && transSkillId != 0)
            {
                var cmds = new List<CmdBaseModel>();
                var w1 = new WaitSkillCanUseCmd();
                cmds.Add(w1);
                var w2 = new WaitTimeCmd();
                w2.time = gLastTransTime + 0.5f;
                w2.waitTo = true;
                cmds.Add(w2);
                var c1 = new UseSkillAutoCmd();
                c1.skillId = transSkillId;
                cmds.Add(c1);
                CmdService.RemoveParallelCmdExecutor(gLastTransCmdExecutor);
                gLastTransCmdExecutor = null;
                // The player dismounts before the chain starts.
                if (MountService.isRiding)
                {
                    MountService.TakeOffToSer();
                }
                gLastTransTime = Time.time;
                gLastTransCmdExecutor = CmdService.ExecuteParallelCmds(cmds, delegate (BaseCmdExecutor executor)
                {
                    // Checked again because a forbid can arrive while the chain is still waiting.
                    if (!forbidenTrans)
                    {
                        ZoneService.EnterTransfer(mapCfgId, destPos, destRot, mapGuid, TransCB);
                    }
                    gLastTransCmdExecutor = null;
					gLastTrans = null;
                });
                // A failed chain clears the shared state and marks the transfer failed, so later
                // requests are not blocked.
                gLastTransCmdExecutor.onFailedEvts += delegate (BaseCmdExecutor executor)
                {
                    CmdService.RemoveParallelCmdExecutor(gLastTransCmdExecutor);
                    gLastTransCmdExecutor = null;
					gLastTrans = null;
                    transFailed = true;
                };
            }
            else
            {
                // Used for immediate transfers and for points without a transfer skill.
                ZoneService.EnterTransfer(mapCfgId, destPos, destRot, mapGuid, TransCB);
				gLastTrans = null;
            }
        }
        else
        {
			gLastTrans = null;
            transFailed = true;
        }
    }

    /// <summary>
    /// Only an error changes the flag, so after a successful entry transFailed keeps the false
    /// value Trans set.
    /// </summary>
    private void TransCB(int error)
    {
        if (error != 0)
        {
            transFailed = true;
        }
    }
}

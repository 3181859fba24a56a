/*
 * Holds one player's carry state: config fields from the goods table plus a set of per-slot server
 * models. GangCarryService keeps one instance for the local player and one for another player.
 * CashServeData fills the slots from an info response, numbering them from 1, and restarts a
 * real-time timer that marks the model invalid when vaild_time runs out. The query methods count
 * filled slots, check the minimum fill, and total the per-slot addition awards.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using GameSprotoType;
/// <summary>
/// 帮会商路商品表
/// </summary>
[InstModel("conf_cli_carry_goods", typeof(int))]
public class GangCarryGoodsModel : ModelBase
{
    [ModelField("min_fill_count")]
    public int min_fill_count;
    [ModelField("complete_cmd")]
    public string complete_cmd;
    [ModelField("max_help_times")]
    public int maxHelpTimes;
    /// <summary>
    /// Looks up the item list string for the local VIP level and parses it on ':'. If the parsed
    /// list holds two or more numbers, the second is returned. An empty string or a shorter list
    /// gives 0.
    /// </summary>
    public int maxHelpOtherTimes 
    {
        get
        {
            var str = CfgService.gVipModelCSVCfgLoader.Getitem_listById(ZoneObjectService.selfVipLevel, null);
            if (string.IsNullOrEmpty(str))
            {
                return 0;
            }
            var list = MathHelper.ParseNumList(str, ':');
            if (list !=null && list.Count > 1)
            {
                return list[1];
            }
            return 0;
        }
    }
    public List<CmdBaseModel> complete_cmd_cmd;
    public GangCarryServergoodsModelSet servergoodsSet;
    public long vaild_time;

    public bool isSelf;
    public bool isValid = true;
    public int selChoosedPos;

    private BaseCmdExecutor mExecutor;
	/// <summary>
	/// The slot set is created once here. CashServeData and the fill-count queries use it without a
	/// null check.
	/// </summary>
	void Awake()
	{
		servergoodsSet =SetService.CreateGlobalModel<GangCarryServergoodsModelSet>();
	}

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        complete_cmd_cmd = ParamCfgsLoader.LoadList<CmdBaseModel>(complete_cmd);
    }
   
    /// <summary>
    /// pos is only stored in selChoosedPos. Response slot i becomes the slot model with id i + 1,
    /// created if missing, so slot ids run 1..n. The owner uid, vaild_time and dl_count are copied
    /// onto each slot in turn.
    /// </summary>
    public void CashServeData(game_c2s_carry_info.response data,int pos)
    {
        selChoosedPos = pos;
		var datas = data.carry_info.item_list;
		for (int i = 0, imax = datas.Count; i < imax; ++i)
		{
			GangCarryServergoodsModel model = SetService.FindElseCreateGangCarryServergoodsModel(servergoodsSet, i + 1, 0);
            model.belong_Player_Uid = data.carry_info.role_uid;
            vaild_time = data.carry_info.vaild_time;
            // Removing the timer first keeps only one OnComplete pending. With an empty item list
            // this loop never runs, so vaild_time and the timer keep their old values.
            TimerService.RemoveRealtimer(OnComplete);
            TimerService.InvokeRealtimer((TimerService.GetRemaintimeByValidtime(vaild_time)), OnComplete);
            model.dl_count = (int)data.carry_info.dl_count;
            
            // dl_count is assigned before SetType because SetType reads it to decide isLock for
            // slots 7 and 8.
            model.isSelf = isSelf;
            model.SetType(i + 1);
            model.SetData(datas[i]);
		}
		// One notification after all slots are updated, in addition to each slot's own
		// notification from SetData.
		NotifyDatumChange();
    }

    /// <summary>
    /// Called when the remaining time of vaild_time runs out. It clears isValid and notifies
    /// listeners.
    /// </summary>
    private void OnComplete(Realtimer rt)
    {
        isValid = false;
        NotifyDatumChange();
    }

    /// <summary>
    /// Only type 9 runs complete_cmd_cmd; any other type does nothing. The previous executor is
    /// removed first, so only one set of completion commands runs at a time. action is passed
    /// through to ExecuteParallelCmds.
    /// </summary>
    public void ExCuteCmd(int type,Action<BaseCmdExecutor> action)
    {
        switch (type)
        {
            case 9:
                //活动面板的执行
                CmdService.RemoveParallelCmdExecutor(mExecutor);
                mExecutor =CmdService .ExecuteParallelCmds(complete_cmd_cmd,action);
                break;
        }
    }

    /// <summary>
    ///  是否达到最小完成数
    /// </summary>
    public bool ReachMiniFillCount()
    {
        // Compares the number of filled slots with min_fill_count. For example, with
        // min_fill_count 3, three filled slots give true and two give false.
        var allFilled = servergoodsSet.FindAllModel(x => x.state== CarryState.Filled);
        if (allFilled != null && allFilled.Count >= min_fill_count)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// 是否在任务中
    /// </summary>
    public bool IsOnTask()
    {
        // True only while time remains before vaild_time; zero or negative remaining time counts
        // as not on task.
        var time = TimerService.GetRemaintimeByValidtime(vaild_time);
        return time>0?true :false ;
    }
    /// <summary>
    ///  查找帮助他人的奖励列表
    /// </summary>
    /// <returns></returns>
    public List<ItemInfoModel> GetAwardsList()
    {
        // Item ids and bind types come from the first filled slot, and from the first slot that
        // reaches a position past its list; counts are summed over all filled slots by position,
        // so every filled slot is expected to list the same awards in the same order.
        if (servergoodsSet != null)
        {
            // If no slot is filled, null is returned rather than an empty list.
            var list = servergoodsSet.FindModel(x => x.state == CarryState.Filled);
            var models = new List<ItemInfoModel>();
            if (list == null)
            {
                return null;
            }
            for (int i = 0, imax = list.AdditionAwardList.Count; i < imax; i++)
            {
                var model = list.AdditionAwardList[i];
                models.Add(new ItemInfoModel(model.itemId, 0, model.bindType));
            }
            var allList = servergoodsSet.FindAllModel(x => x.state == CarryState.Filled);
            for (int i = 0, imax = allList.Count; i < imax; i++)
            {
                var additionAwardList = allList[i].AdditionAwardList;
                if (additionAwardList != null)
                {
                    for (int k = 0, kmax = additionAwardList.Count; k < kmax;k++)
                    {
                        // A later slot with a longer list appends a new entry at count 0, and then
                        // its count is added.
                        if (k == models.Count)
                        {
                            models.Add(new ItemInfoModel(additionAwardList[k].itemId, 0, additionAwardList[k].bindType));
                        }
                        if (models[k] != null && additionAwardList[k] != null)
                        {
                            models[k].itemCount += additionAwardList[k].itemCount;
                        }
                    }
                }
            }
            return models;
        }
        return null;
    }

    public int GetFilledGoodsCount()
    {
        // Counts slots in the Filled state whether or not they are locked.
        var goods = servergoodsSet.FindAllModel(x => x.state == CarryState.Filled);
        return goods.Count;
    }
}

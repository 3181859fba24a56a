/*
 * Defines the command and condition models that scripted sequences run: gear and strategy control,
 * speech bubbles, team, item and map actions, camera effects, input and network switches, and
 * requests sent to the server. Each command's DoExecute calls its base first and then passes its
 * indexed fields to a service or to GameFacade. A command that has to wait overrides
 * CreateCompleteCondition and returns a ConditionModelBase. That condition's DoExecute and
 * MoveNext decide when the step ends, and SetFailedToBreak decides whether the chain breaks.
 * Commands that call the server share public flags with their conditions; DoInit clears the flags
 * and a server callback sets them. Map conditions subscribe to GameService events in DoInit and
 * unsubscribe in DoFinal.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using DG.Tweening;
using GameSprotoType;


/// <summary>
/// 机关组消失
/// </summary>
[ModelUniqAttribute(224)]
public class DisappearGearTeamCmd:BaseAutoCmd
{
    [ModelFieldUniqAttribute(0)]
    public int mGearTeamId;

    protected override void DoExecute()
    {
        base.DoExecute();
        // The gear team id goes to LevelService unchanged, with no range check here, so a zero or
        // unknown id is handled, or not, by LevelService.
        LevelService.DisappearGearTeam(mGearTeamId);
    }

}

/// <summary>
/// 改变机关状态
/// </summary>
[ModelUniqAttribute(225)]
public class ChangeGearStateCmd:BaseAutoCmd
{
    [ModelFieldUniqAttribute(0)]
    public int mGearId;

    protected override void DoExecute()
    {
        base.DoExecute();
        // Only the gear id is sent; this command has no field for a target state, so LevelService
        // alone decides what the new state is.
        LevelService.ChangeGearState(mGearId);
    }

}

/// <summary>
/// 使用机关
/// </summary>
[ModelUniqAttribute(226)]
public class UseGearCmd : BaseAutoCmd
{
    [ModelFieldUniqAttribute(0)]
    public int mGearId;

    protected override void DoExecute()
    {
        base.DoExecute();
        // Like ChangeGearStateCmd, this passes only the configured gear id and needs no completion
        // condition of its own.
        LevelService.UseGear(mGearId);
    }

}

/// <summary>
/// 杀死所有怪物
/// </summary>
[ModelUniqAttribute(227)]
public class KillAllMonster : BaseAutoCmd
{
    /// <summary>
    /// Kept as text with default "0" because it is sent unparsed as a zone command argument.
    /// </summary>
    [ModelFieldUniqAttribute(0)]
    public string containNpc = "0";

    protected override void DoExecute()
    {
        base.DoExecute();
        List<string> _args = new List<string>();
        _args.Add(containNpc);
        // The zone command gets exactly one argument, containNpc, and this call has no callback,
        // so the step does not wait for any reply.
        GameFacade.QuestDoZoneCommand("kill_all_monster", _args);
    }
}

/// <summary>
/// 开始触发策略事件
/// </summary>
[ModelUniqAttribute(228)]
public class OpenStrategyTrigger : BaseAutoCmd
{
    [ModelFieldUniqAttribute(0)]
    public int strategyId;

    protected override void DoExecute()
    {
        base.DoExecute();
        // This pairs with CloseStrategyTrigger, which sends the same strategyId to
        // LevelService.CloseStrategyTrigger.
        LevelService.OpenStrategyTrigger(strategyId);
    }
}

/// <summary>
/// 关闭策略事件
/// </summary>
[ModelUniqAttribute(229)]
public class CloseStrategyTrigger : BaseAutoCmd
{
    [ModelFieldUniqAttribute(0)]
    public int strategyId;

    protected override void DoExecute()
    {
        base.DoExecute();
        LevelService.CloseStrategyTrigger(strategyId);
    }
}

/// <summary>
/// 显示喊话
/// </summary>
[ModelUniqAttribute(230)]
public class ShowBubbleCmd : BaseAutoCmd
{
    [ModelFieldUniqAttribute(0)]
    public int roleCfgId;
    [ModelFieldUniqAttribute(1)]
    public int txtId;
    [ModelFieldUniqAttribute(2)]
    public int showTime;

    protected override void DoExecute()
    {
        base.DoExecute();
        // The configured role, text and duration are passed through unchanged; nothing here checks
        // that showTime is positive.
        HUDService.Talk(roleCfgId, txtId, showTime);
    }
}
/// <summary>
/// 显示喊话 单
/// </summary>
[ModelUniqAttribute(231)]
public class ShowSelfBubbleCmd : BaseAutoCmd
{
    [ModelFieldUniqAttribute(0)]
    public int txtId;   
    [ModelFieldUniqAttribute(1)]
    public int showTime;

    protected override void DoExecute()
    {
        base.DoExecute();
        // Passes ZoneObjectService.selfUid where ShowBubbleCmd passes roleCfgId, so the bubble
        // comes from the local player rather than from a configured role.
        HUDService.Talk(ZoneObjectService.selfUid,txtId, showTime);
    }
}
/// <summary xml="Action.xml">
/// 
/// SetTeamFollowDis
/// </summary>
[ModelUniqAttribute(232)]
public class SetTeamFollowDisCmd : BaseAutoCmd
{

	/// <summary xml="Action.xml">
	/// 
	/// 队友跟随距离 os
	/// </summary>
	[ModelFieldUniqAttribute(0)]
	public float distance;

	protected override void DoExecute()
	{
		base.DoExecute();
        // The float is passed on as is; this command does not clamp negative or zero distances.
        GroupService.SetFollowMaxDis(distance);
	}
}
/// <summary xml="Action.xml">
/// 
/// CheckIsTeamLeader
/// </summary>
public class CheckTeamLeaderCond : ConditionModelBase
{
	protected override bool DoExecute()
	{
        // The null check on myGroup comes first so that bLeader is never read from a missing
        // group; having no group counts the same as not being leader.
        if (Singleton<GroupService>.instance.myGroup == null || !Singleton<GroupService>.instance.myGroup.bLeader)
        {
            // Because DoExecute still returns true, a non-leader does not make the step wait: the
            // condition is met at once and the chain is marked to break.
            SetFailedToBreak(true);
        }
        //IsFullFilled 设为true,表示不会中断
		return true;
	}
}
/// <summary xml="Action.xml">
/// 
/// CheckIsTeamLeader
/// </summary>
[ModelUniqAttribute(233)]
public class CheckIsTeamLeader : BaseAutoCmd
{
	/// <summary>
	/// CheckIsTeamLeader does nothing when it executes; the leader check happens only in the
	/// condition returned here.
	/// </summary>
	public override ConditionModelBase CreateCompleteCondition()
	{
		return new CheckTeamLeaderCond();
	}
}
/// <summary>
/// quest层的gs指令
/// </summary>
public class QuestWaitResponeCond : ConditionModelBase
{
    /// <summary>
    /// This is the command whose flags are polled, and it must be set before MoveNext runs, as
    /// QuestWaitBaseCmd.CreateCompleteCondition does.
    /// </summary>
    public QuestWaitBaseCmd root;

    protected override bool DoExecute()
    {
        // Returning false means the condition never becomes fulfilled by itself; the wait ends
        // only when MoveNext returns false.
        return false;    
    }

    public override bool MoveNext()
    {
        // This check comes before the completed check because GsCallBack sets completed on errors
        // as well. Checking completed first would end a failed request without breaking.
        if(root.failed)
        {
            //服务器回调结果为失败时，中断
            SetFailedToBreak(true);
            return false;
        }

        // A successful reply ends the wait without SetFailedToBreak, so the chain carries on.
        if(root.completed)
            return false;

        return base.MoveNext();
    }
}
/// <summary>
/// quest层的gs指令 api
/// </summary>
public class QuestWaitBaseCmd : BaseAutoCmd
{
    /// <summary>
    /// Shared with QuestWaitResponeCond: completed means a reply has come in, and failed means that
    /// reply carried a non-zero errno.
    /// </summary>
    public bool completed;
    public bool failed;

    protected override void DoInit()
    {
        base.DoInit();
        // Both flags are cleared at each init so that a reply from an earlier run does not end the
        // next wait.
        completed = false;
        failed = false;
    }

    /// <summary>
    /// The reply arguments are ignored. For example, errno 3 sets failed and completed, so the
    /// condition breaks the chain; errno 0 sets only completed, so the chain carries on.
    /// </summary>
    protected void GsCallBack(int errno, List<string> args = null)
    {
        if (errno != 0)
        {
            failed = true;
        }
        completed = true;
    }

    public override ConditionModelBase CreateCompleteCondition()
    {
        // The condition keeps a reference to this command and reads its flags live on each
        // MoveNext.
        return new QuestWaitResponeCond { root = this };
    }
}

/// <summary>
/// quest层的gs指令
/// </summary>
[ModelUniqAttribute(234)]
public class QuestTeamEnterMapCmd : QuestWaitBaseCmd
{
    [ModelFieldUniqAttribute(0)]
    public string mapCfgId;
    [ModelFieldUniqAttribute(1)]
    public string isMustTeamLeader;
    [ModelFieldUniqAttribute(2)]
    public string type;
    [ModelFieldUniqAttribute(3)]
    public string teamMenberCheck = "0";
    protected override void DoExecute()
    {
        base.DoExecute();
        
        // completed is cleared again just before the request, so the condition waits for this
        // request's reply.
        completed = false;
        List<string> _args = new List<string>();
        _args.Add(mapCfgId);
        _args.Add(isMustTeamLeader);
        _args.Add(type);
        _args.Add(teamMenberCheck);
        //如果剧情中有对话 获取对话npc的uid
        if (TaskService.npcUid != null)
            _args.Add(TaskService.npcUid);
        // The argument order is map id, leader flag, type and member check, plus the dialog NPC
        // uid only when it is not null, so the server gets four or five arguments.
        GameFacade.DoGsCommand("team_enter_map", _args, GsCallBack);
    }
}
/// <summary>
/// 通知boss集结其他任务玩家
/// </summary>
[ModelUniqAttribute(235)]
public class CheckGroupTaskCmd : QuestWaitBaseCmd
{
    protected override void DoExecute()
    {
        base.DoExecute();

        // completed is cleared before sending, for the same reason as in QuestTeamEnterMapCmd.
        completed = false;
        List<string> _args = new List<string>();
        //任务Id
        if (parentIs<NPCCmdModel>())
        {
            NPCCmdModel _npc = parentAs<NPCCmdModel>();
            // If the NPC parent has no task, nothing is added and the request goes out with an
            // empty argument list instead of one empty string.
            if (_npc.task != null)
            {
                _args.Add(_npc.task.cfgId.ToString());
            }
        }
        else if (parentIs<TaskModel>())
        {
            _args.Add(task.cfgId.ToString());
        }
        else
        {
            _args.Add(string.Empty);
        }

        GameFacade.DoGsCommand("check_group_task", _args, GsCallBack);
    }
}
/// <summary>
/// 使用物品检查条件
/// </summary>
public class UseItemCondition : ConditionModelBase
{
    /// <summary>
    /// Set from the command's breakTo when the condition is created, not from the command's
    /// serialized successToBreak field.
    /// </summary>
    public bool successToBreak = false;
    
    protected override bool DoExecute()
    {
        //使用物品后break 跳出
        if(successToBreak)
            SetFailedToBreak(true);
        // The condition is met at once either way. When an item was used it also breaks the chain,
        // so the steps after a successful use are skipped.
        return true;
    }
}
/// <summary>
/// 使用物品
/// </summary>
[ModelUniqAttribute(236)]
public class UseItemByCfgIdCmd : BaseAutoCmd
{
    [ModelFieldUniqAttribute(0)]
    public int itemCfgId;
    [ModelFieldUniqAttribute(1)]
    public int bindType = 2;
    [ModelFieldUniqAttribute(2)]
    public int packageType = 2;
    [ModelFieldUniqAttribute(3)]
    public bool successToBreak = false;
    /// <summary>
    /// Passed straight to ExecuteTipsCmds on the chosen item.
    /// </summary>
    [ModelFieldUniqAttribute(4)]
    public bool toUseItem = true;

    /// <summary>
    /// Holds the lookup result only between DoExecute and DoFinal; it is cleared so that item
    /// models are not kept past the run.
    /// </summary>
    private List<ItemModelBase> itemList;
    /// <summary>
    /// Becomes true only when an item was found and its tips commands were run. DoInit clears it
    /// and CreateCompleteCondition copies it.
    /// </summary>
    private bool breakTo = false;
    
    #region 方法    
    protected override void DoInit()
    {
        base.DoInit();
        breakTo = false;
    }
    
    protected override void DoFinal()
    {
        itemList = null;
        base.DoFinal();
    }

    protected override void DoExecute()
    {
        base.DoExecute();
        // The lookup uses bindType, itemCfgId and packageType in that order; a null or empty
        // result leaves breakTo false, so the chain is not broken.
        itemList = Singleton<PackageService>.instance.GetItemsByCfgId(bindType, itemCfgId, packageType);
        if(null != itemList && itemList.Count > 0)
        {
            if(bindType == 2)
            {
                // bool.CompareTo orders false before true, so unbound items come first. For
                // example, [bound A, unbound B] becomes [B, A] and B is used; List.Sort is
                // unstable, so order among equal items is not kept.
                itemList.Sort((ItemModelBase l, ItemModelBase r) =>
                {
                    return l.IsBind.CompareTo(r.IsBind);
                });
            }
            // Only the first item is acted on, however many match.
            itemList[0].ExecuteTipsCmds(toUseItem);
            breakTo = true;
        }
    }

    public override ConditionModelBase CreateCompleteCondition()
    {
        // breakTo is read when this is called, so the condition breaks only if it is created after
        // DoExecute has found an item.
        return new UseItemCondition{successToBreak = breakTo};
    }
    #endregion
}
/// <summary>
/// 使用物品
/// </summary>

[ModelUniqAttribute(237)]
public class UseItemByTypeCmd : BaseAutoCmd
{
    [ModelFieldUniqAttribute(0)]
    public int type;
    [ModelFieldUniqAttribute(1)]
    public int subType;
    [ModelFieldUniqAttribute(2)]
    public int bindType = 2;
    [ModelFieldUniqAttribute(3)]
    public int packageType = 2;
    [ModelFieldUniqAttribute(4)]
    public bool successToBreak = false;

    private List<ItemModelBase> itemList;
    private bool breakTo = false;

    #region 方法    
    protected override void DoInit()
    {
        base.DoInit();
        breakTo = false;
    }

    protected override void DoFinal()
    {
        itemList = null;
        base.DoFinal();
    }

    protected override void DoExecute()
    {
        base.DoExecute();
        // Same flow as UseItemByCfgIdCmd, but the items are chosen by type and subtype instead of
        // config id.
        itemList = Singleton<PackageService>.instance.GetItemsByTypes(type, subType, bindType, packageType);
        if (null != itemList && itemList.Count > 0)
        {
            if (bindType == 2)
            {
                itemList.Sort((ItemModelBase l, ItemModelBase r) =>
                {
                    return l.IsBind.CompareTo(r.IsBind);
                });
            }
            // Unlike UseItemByCfgIdCmd, this always passes true, since the command has no
            // toUseItem field.
            itemList[0].ExecuteTipsCmds(true);
            breakTo = true;
        }
    }

    public override ConditionModelBase CreateCompleteCondition()
    {
        return new UseItemCondition { successToBreak = breakTo };
    }
    #endregion
}
/// <summary>
/// check道具可使用（等级等信息
/// </summary>
[ModelUniqAttribute(238)]
public class CheckItemCanUseCmd : QuestWaitBaseCmd
{
    /// <summary>
    /// Worked out again on every access from the current parent; it is null when the parent is not
    /// an ItemModelBase.
    /// </summary>
    private ItemModelBase item
    {
        get
        {
            if(parentIs<ItemModelBase>())
            {
                return parentAs<ItemModelBase>();
            }
            return null;
        }
            
    }

    /// <summary>
    /// Same flag logic as GsCallBack: a non-zero errno sets failed, and completed is always set. It
    /// returns null to fit the callback CheckUseItem takes.
    /// </summary>
    private object CallBack(int errno, List<string> args)
    {
        if (errno != 0)
        {
            failed = true;
        }
        completed = true;
        return null;
    }
    protected override void DoExecute()
    {
        base.DoExecute();
        // Without an item parent no request is sent and neither flag is set, so the condition's
        // flag checks never end the wait.
        if (item == null)
            return;
	    // Only the item's uid is sent; whether the item can be used is judged from the server's
	    // errno in CallBack.
	    GameFacade.CheckUseItem(item.uid, CallBack);
    }
}

/// <summary>
/// 与NPC对话，并选择对话选项。
/// </summary>
[ModelUniqAttribute(239)]
public class SendNpcDlgCmd : BaseAutoCmd
{
    [ModelFieldUniqAttribute(0)]
    public int dlgId;

    protected override void DoExecute()
    {
        base.DoExecute();
        List<string> _args = new List<string>();
        _args.Add(dlgId.ToString());
        // The dialog id goes first as text, then TaskService.npcUid, so the option is sent for
        // whichever NPC the task service last recorded.
        _args.Add(TaskService.npcUid);
        GameFacade.QuestDoZoneCommand("npc_dlg", _args);
    }
}

/// <summary>
/// 物品基类
/// </summary>
public class ItemCmdBase : BaseAutoCmd
{
    /// <summary>
    /// A lazily filled cache of the parent item, or an item set directly by a subclass; DoFinal
    /// clears it.
    /// </summary>
    private ItemModelBase mItem;
    /// <summary>
    /// Kept apart from mItem so that a uid stays available after DoFinal clears the cache; nothing
    /// here ever clears it.
    /// </summary>
    protected string mItemUid;
    
    protected ItemModelBase item
    {
        get
        {
            // The first read resolves the parent as an item. A value set through the setter takes
            // priority until DoFinal clears it.
            if (mItem == null)
            {
                mItem = parentAs<ItemModelBase>();
            }
            return mItem;
        }
        set
        {
            mItem = value;
            // Setting null clears the cache but keeps the previous uid.
            if (mItem != null)
            {
                mItemUid = mItem.uid;
            }
        }
    }

    protected override void DoParentChanged()
    {
        base.DoParentChanged();
        // The uid follows a new parent only when that parent is an item; otherwise the old uid
        // stays and mItem is left as it was.
        ItemModelBase _item = parentAs<ItemModelBase>();
        if (_item != null)
        {
            mItemUid = _item.uid;
        }
    }

    protected override void DoFinal()
    {
        // Clearing the cache makes the next run resolve the item from its parent again, unless
        // DoCfgLoaded sets it once more.
        mItem = null;
        base.DoFinal();
    }
}
/// <summary>
/// 使用物品
/// </summary>
[ModelUniqAttribute(240)]
public class UseCommItemCmd : ItemCmdBase
{
    [ModelFieldUniqAttribute(0)]
    public bool toCloseSelf = true;
    [ModelFieldUniqAttribute(1)]
    public int itemCfgId;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // A config id of 0 means no override, and the item then comes from the parent. A non-zero
        // id replaces it through the setter, which also records the uid.
        if (itemCfgId != 0)
        {
            item = ItemService.FindElseCreateItemCfg(itemCfgId);
        }
    }

    protected override void DoExecute()
    {
        base.DoExecute();
        // The event is null-checked because nothing may be subscribed; item can still be null here
        // when there is no item parent and itemCfgId is 0.
        if (UILogicService.UseItemEvt != null)
        {
            UILogicService.UseItemEvt(item, toCloseSelf);
        }
    }
}
/// <summary>
/// 关闭使用物品浮动窗体
/// </summary>
[ModelUniqAttribute(241)]
public class CloseUseItemViewCmd : ItemCmdBase
{
    protected override void DoExecute()
    {
        base.DoExecute();
        if (UILogicService.CloseUseItemViewEvt != null)
        {
            // Uses the stored uid, not item, so it works from the uid recorded by DoParentChanged
            // or by the setter.
            UILogicService.CloseUseItemViewEvt(mItemUid);
        }
    }
}
/// <summary>
/// 检查地图与距离  break 权宜
/// </summary>
[ModelUniqAttribute(242)]
public class CheckMapAndDistance : ItemCmdBase
{
    [ModelFieldUniqAttribute(0)]
    public int mapId;
    [ModelFieldUniqAttribute(1)]
    public Vector3 targetPos;
    [ModelFieldUniqAttribute(2)]
    public float stopDistance;
    [ModelFieldUniqAttribute(3)]
    public int faildItemId;
    [ModelFieldUniqAttribute(4)]
    public int successItemId;

    protected override void DoExecute()
    {
        base.DoExecute();
        if (item == null)
            return;
        // Both tests must pass, and the distance test includes the limit: with stopDistance 3 and
        // distance 3.0 the success branch runs, while a different map id goes to the failure
        // branch whatever the distance.
        if(GameService.currMapCfgId == mapId && ZoneService.ctrlledActor.Distance(targetPos) <= stopDistance)
        {
            item.ExecuteBranchCmds(successItemId);
        }
        else
        {
            item.ExecuteBranchCmds(faildItemId);
        }
    }
}
/// <summary>
/// 检查关闭tips
/// </summary>
[ModelUniqAttribute(243)]
public class CheckCloseTips : ItemCmdBase
{
    protected override void DoExecute()
    {
        base.DoExecute();
        // The use-item window is closed only when no item could be resolved; when an item exists
        // this does nothing.
        if (item == null)
            UIService.CloseWindow(UIDefConstantService.DefWinId.gDefWinId_UseItemWin);
    }
}
/// <summary>
/// 检查是否进入帮派地图
/// </summary>
public class EnterGangMapCond : ConditionModelBase
{
    public GameService.LoadingState loadingState;
    public MapTransferModel transfer;
    /// <summary>
    /// Set by EnterGangMapByUidCmd.CreateCompleteCondition together with transfer, which must be
    /// non-null because MoveNext reads it.
    /// </summary>
    public EnterGangMapByUidCmd rootCmd;

    /// <summary>
    /// Makes sure rootCmd.Trans runs once per run even though MoveNext is polled again and again;
    /// DoInit clears it.
    /// </summary>
    private bool trans;
    private void OnEnterMap()
    {
        // Map events re-evaluate the root condition at once instead of waiting for the next poll.
        rootCond.Execute();
    }
    protected override void DoInit()
    {
        base.DoInit();

        trans = false;

        // Only the event that matches the awaited loading state is subscribed; any other state
        // subscribes to nothing and depends on polling.
        switch (loadingState)
        {
            case GameService.LoadingState.mapLoaded:
                GameService.onMapLoadedEvts += OnEnterMap;
                break;

            case GameService.LoadingState.enteredMap:
                GameService.onEnterMapEvts += OnEnterMap;
                break;
        }
    }
    protected override void DoFinal()
    {
        // Both handlers are removed no matter which one was added, because removing a handler that
        // was never added has no effect on a C# event.
        GameService.onEnterMapEvts -= OnEnterMap;
        GameService.onMapLoadedEvts -= OnEnterMap;
        transfer = null;
        base.DoFinal();
    }
    protected override bool DoExecute()
    {
        // The condition is met only when the loading state matches and the current map uid equals
        // the gang map uid from the league reply; before that reply the uid is unset and the match
        // fails.
        return GameService.loadingState == loadingState && rootCmd.gangMapGuid == MapService.CurMapUid;
    }
    public override bool MoveNext()
    {
        // The failure checks come before the transfer, so a failed league query or a failed
        // transfer breaks the chain instead of starting or waiting on a transfer.
        if (rootCmd.failed || transfer.transFailed)
        {
            //企图进入帮派地图时  帮派地图不存在。
            SetFailedToBreak(true);
            return false;
        }
        // The transfer starts on the first poll after the league reply has arrived, using the
        // gangMapGuid it set.
        if (rootCmd.callBack && trans == false)
        {
            rootCmd.Trans();
            trans = true;
        }
        return base.MoveNext();
    }
}

/// <summary>
/// 进入帮派地图
/// </summary>
[ModelUniqAttribute(244)]
public class EnterGangMapByUidCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int transferId;
    [ModelFieldUniqAttribute(1)]
    public bool transImm;
    /// <summary>
    /// The default waits until the map is entered; mapLoaded ends the wait earlier, at the
    /// map-loaded event.
    /// </summary>
    [ModelFieldUniqAttribute(2)]
    public GameService.LoadingState loadingState = GameService.LoadingState.enteredMap;//默认  已经加载场景

    /// <summary>
    /// 是否已收到帮派信息回调
    /// </summary>
    public bool callBack;
    public bool failed;
    public string gangMapGuid;

    private MapTransferModel mTransfer;
    private TaskModel taskModel;

    #region 方法
    #region 生命周期
    protected override void DoInit()
    {
        base.DoInit();
        callBack = false;
        failed = false;
        if (parent != null)
        {
            // A parent is assumed to be a TaskStateModel; its task supplies the arguments for the
            // league query.
            taskModel = parentAs<TaskStateModel>().task;
        }

        // The transfer model is looked up with transferId for both arguments, and its transFailed
        // is reset so that an earlier failure does not break this run at once.
        mTransfer = SetService.FindElseCreateMapTransferModel(transferId, transferId);
        mTransfer.transFailed = false;
    }
    protected override void DoFinal()
    {
        mTransfer = null;
        taskModel = null;
        base.DoFinal();
    }

    protected override void DoExecute()
    {
        base.DoExecute();
        // The query is sent only when the task has at least one string argument. Otherwise
        // callBack stays false and the condition never starts the transfer.
        if (taskModel != null && taskModel.strArgs != null && taskModel.strArgs.Count > 0)
        {
            //查询帮派信息 拿到地图uid
            GameFacade.QuestGetLeagueLiteInfo(int.Parse(taskModel.strArgs[0]), (Sproto.SprotoTypeBase rsp) =>
            {
                // callBack is set before the response is checked, so an error reply also counts as
                // received; failed then makes the condition break before Trans.
                callBack = true;
                game_c2s_league_lite_info.response resp = (game_c2s_league_lite_info.response)rsp;
                if (resp.errno == 0)
                {
                    if (resp.HasLeague_info)
                    {
                        gangMapGuid = resp.league_info.map_uid;
                    }
                }
                else
                {
                    failed = true;
                }
            });
        }
    }

    public void Trans()
    {
        // Called by EnterGangMapCond once the reply has arrived; gangMapGuid stays unset if the
        // reply had no league info.
        mTransfer.Trans(transImm, gangMapGuid, true);
    }

    public override ConditionModelBase CreateCompleteCondition()
    {
        //需要加载  enteredMap ， 加载角色  LoadingState.enteredMap
        return new EnterGangMapCond { rootCmd = this, loadingState = this.loadingState, transfer = mTransfer };
    }
    #endregion
    #endregion
}
/// <summary>
/// 选择角色
/// </summary>
[ModelUniqAttribute(245)]
public class SelectRoleCmd : CmdBaseModel
{
    protected override void DoExecute()
    {
        base.DoExecute();

        // Selects whichever role uid GameStateService currently holds; this command has no field
        // of its own.
        GameStateService.account.SelectRole(GameStateService.selectRoleUid);
    }
}

/// <summary>
/// 检查是否返回帮派地图
/// </summary>
public class BackToSelfGangCond : ConditionModelBase
{
    public GameService.LoadingState loadingState;

    public MapTransferModel transfer;

    /// <summary>
    /// Captured when the condition is created; later changes to the gang's map uid are not seen.
    /// </summary>
    public string mapGuid;

    private void OnEnterMap()
    {
        rootCond.Execute();
    }
    protected override void DoInit()
    {
        base.DoInit();

        switch (loadingState)
        {
            case GameService.LoadingState.mapLoaded:
                GameService.onMapLoadedEvts += OnEnterMap;
                break;

            case GameService.LoadingState.enteredMap:
                GameService.onEnterMapEvts += OnEnterMap;
                break;
        }
    }
    protected override void DoFinal()
    {
        GameService.onEnterMapEvts -= OnEnterMap;
        GameService.onMapLoadedEvts -= OnEnterMap;
        transfer = null;
        base.DoFinal();
    }
    protected override bool DoExecute()
    {
        // The condition is met when the loading state matches and the current map is the captured
        // gang map.
        return GameService.loadingState == loadingState && mapGuid == MapService.CurMapUid;
    }
    public override bool MoveNext()
    {
        // Unlike EnterGangMapCond there is no server query, so the only thing that breaks the
        // chain is a failed transfer.
        if (transfer.transFailed)
        {
            SetFailedToBreak(true);
            return false;
        }
        return base.MoveNext();
    }
}
/// <summary>
/// 返回帮派地图
/// </summary>
[ModelUniqAttribute(246)]
public class BackToSelfGangCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int transferId;
    [ModelFieldUniqAttribute(1)]
    public bool transImm;
    [ModelFieldUniqAttribute(2)]
    public GameService.LoadingState loadingState = GameService.LoadingState.enteredMap;//默认  已经加载场景

    private MapTransferModel mTransfer;

    protected override void DoFinal()
    {
        mTransfer = null;
        base.DoFinal();
    }
    protected override void DoExecute()
    {
        base.DoExecute();
        // The transfer model is looked up here and not in DoInit, so CreateCompleteCondition has
        // to run after DoExecute to pass a non-null transfer.
        mTransfer = SetService.FindElseCreateMapTransferModel(transferId, transferId);
        mTransfer.transFailed = false;
        // Travels to the gang map uid that GangService holds at this moment; the condition reads
        // the same property again when it is created.
        mTransfer.Trans(transImm, Singleton<GangService>.instance.SelfGangMapUid, true);
    }

    public override ConditionModelBase CreateCompleteCondition()
    {
        return new BackToSelfGangCond
        {
            loadingState = this.loadingState,
            transfer = mTransfer,
            mapGuid = Singleton<GangService>.instance.SelfGangMapUid
        };
    }
}
/// <summary>
/// 设置时间缩放
/// </summary>
[ModelUniqAttribute(247)]
public class SetTimerScaleCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public float scale;

    protected override void DoExecute()
    {
        base.DoExecute();
        // Sets Unity's global time scale, which also scales Time.deltaTime. With 0, the countdown
        // in MoveMainCameraCond stops moving forward.
        Time.timeScale = scale;
    }
}
/// <summary>
/// 设置网络状态：客户端网络中断
/// </summary>
[ModelUniqAttribute(248)]
public class SetNetActiveCmd: CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public bool active;

    protected override void DoExecute()
    {
        base.DoExecute();
        // Switches the client network service on or off from the configured flag.
        Singleton<NetService>.instance.Activate(active);
    }
}
/// <summary>
/// 修改第一次战斗的介绍文本
/// </summary>
[ModelUniqAttribute(249)]
public class FirstBattleHintCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int txtId;
    [ModelFieldUniqAttribute(1)]
    public bool show;

    protected override void DoExecute()
    {
        base.DoExecute();
        // Passes the text id and visibility straight to FirstBattleService; no completion
        // condition is created.
        FirstBattleService.ShowHint(txtId, show);
    }
}
/// <summary>
/// 修改第一次战斗技能的开关
/// </summary>
[ModelUniqAttribute(250)]
public class FirstBattleSetSkillCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int pos;
    [ModelFieldUniqAttribute(1)]
    public bool lockedValue;

    protected override void DoExecute()
    {
        base.DoExecute();
        // pos picks the skill slot passed to FirstBattleService; the value is not range-checked
        // here.
        FirstBattleService.SetSkillLockState(pos, lockedValue);
    }
}
/// <summary>
/// 播放地图转化特效
/// </summary>
[ModelUniqAttribute(251)]
public class OpenSceneChangeCmd : CmdBaseModel
{
    protected override void DoExecute()
    {
        base.DoExecute();

        // Starts the map switch effect without waiting for it to finish.
        MapService.PlayMapSwitchEffect();
    }
}
/// <summary>
/// 
/// 修改场景条件节点的显示隐藏状态
/// </summary>
[ModelUniqAttribute(252)]
public class ChangeSceneObjStateCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int sceneCondId;
    [ModelFieldUniqAttribute(1)]
    public bool show;
    protected override void DoExecute()
    {
        base.DoExecute();
        // One flag chooses between enabling and disabling the same scene condition target.
        if(show)
        {
            SceneGlobalCondService.EnableTarget(sceneCondId);
        }
        else
        {
            SceneGlobalCondService.DisableTarget(sceneCondId);
        }
    }
}
/// <summary>
/// 修改第一次战斗的赶往对话前的文本
/// </summary>
[ModelUniqAttribute(253)]
public class FirstBattlePointCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int txtId;
    [ModelFieldUniqAttribute(1)]
    public bool show;

    protected override void DoExecute()
    {
        base.DoExecute();

        // Same shape as FirstBattleHintCmd, but it goes to ShowPoint instead of ShowHint.
        FirstBattleService.ShowPoint(txtId, show);
    }
}
/// <summary> 
/// 过场动画之后需显示的主UI、主相机
/// </summary>
public class ShowUIAndCameraCond : ConditionModelBase
{
    /// <summary>
    /// Becomes true once the map-loaded event has fired during this run; it lets DoExecute open the
    /// main camera.
    /// </summary>
    private bool leaveMap;

    private void OnLeaveMapEvt()
    {
        // The normal panel is hidden while leaving a map, so the main UI does not show during
        // loading.
        UIService.ShowNormalPanel(false);
    }

    private void OnMapLoadedEvt()
    {
        // The flag is set before the re-evaluation so that this Execute call already opens the
        // camera.
        leaveMap = true;
        
        rootCond.Execute();
    }

    protected override void DoInit()
    {
        base.DoInit();
        leaveMap = false;
        GameService.onLeaveMapAfterLoadingEvets += OnLeaveMapEvt;
        GameService.onMapLoadedEvts += OnMapLoadedEvt;
    }

    protected override void DoFinal()
    {
        base.DoFinal();
        // The handlers are removed after base.DoFinal; both are removed every time.
        GameService.onLeaveMapAfterLoadingEvets -= OnLeaveMapEvt;
        GameService.onMapLoadedEvts -= OnMapLoadedEvt;
    }

    protected override bool DoExecute()
    {
        // The camera is opened on each evaluation after the event, not just once.
        if (leaveMap)
            CameraService.OpenMainCamera();


        // The step ends only when GameService reports mapLoaded, whether or not the event set
        // leaveMap.
        return GameService.loadingState == GameService.LoadingState.mapLoaded;
    }
}

/// <summary>
/// 过场动画之后需显示的主UI、主相机
/// </summary>
[ModelUniqAttribute(254)]
public class ShowUIAndCameraCmd : CmdBaseModel
{
    public override ConditionModelBase CreateCompleteCondition()
    {
        // The command does nothing when it executes; all of its effect lives in the condition's
        // event handlers.
        return new ShowUIAndCameraCond();
    }
}

/// <summary>
/// 场景特效控制
/// </summary>
[ModelUniqAttribute(255)]
public class CameraFlashCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int mode;
    [ModelFieldUniqAttribute(1)]
    public float amount = 1.0f;
    [ModelFieldUniqAttribute(2)]
    public float time = 1.0f;

    protected override void DoExecute()
    {
        base.DoExecute();

        // Mode, amount and time are passed through as given; amount and time both default to 1.0.
        CameraService.Flash(mode, amount, time);
    }
}

/// <summary>
/// 输入屏蔽管理
/// </summary>
[ModelUniqAttribute(256)]
public class CloseInputCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public bool value;

    protected override void DoExecute()
    {
        base.DoExecute();

        // The flag is inverted before it is sent, so value true passes false for the cCmdInput
        // mask, and the reverse.
        ZoneInputService.ChangeInputMask(ZoneInputService.cCmdInput, !value);
    }
}

/// <summary>
/// 等待主摄像机移动
/// </summary>
public class MoveMainCameraCond : ConditionModelBase
{
    /// <summary>
    /// Seconds still left to wait, counted down in place.
    /// </summary>
    public float time;
    public override bool MoveNext()
    {
        // This does not call base.MoveNext. For example, time 1.5 with deltaTime 0.5 gives true at
        // 1.0, 0.5 and 0, then false on the fourth call.
        if (time > 0)
        {
            time -= Time.deltaTime;
            return true;
        }

        return false;
    }
}
/// <summary>
/// 主摄像机移动到给定位置
/// </summary>
[ModelUniqAttribute(257)]
public class MoveMainCameraCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public Vector3 pos;
    [ModelFieldUniqAttribute(1)]
    public float moveTime;
    [ModelFieldUniqAttribute(2)]
    public float waitTime;

    protected override void DoExecute()
    {
        base.DoExecute();

        // The move and the wait after it are both handed to CameraService; this step's length
        // comes from the condition.
        CameraService.Move(pos, moveTime, waitTime);
    }

    protected override void DoUnexecute()
    {
        base.DoUnexecute();

        // Undoing the command resets the camera move instead of playing it in reverse.
        CameraService.ResetMove();
    }

    public override ConditionModelBase CreateCompleteCondition()
    {
        // The wait covers the move and the hold after it: moveTime 2 with waitTime 1 waits 3
        // seconds of scaled time.
        return new MoveMainCameraCond { time = moveTime + waitTime };
    }
}

/// <summary>
/// 启用摄像机扩散模糊
/// </summary>
[ModelUniqAttribute(258)]
public class CameraDirectBlurCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public float time;
    [ModelFieldUniqAttribute(1)]
    public float dis;
    [ModelFieldUniqAttribute(2)]
    public float strength;
    [ModelFieldUniqAttribute(3)]
    public int textureScale;

    protected override void DoExecute()
    {
        base.DoExecute();

        // All four blur parameters are passed unchanged; textureScale is an integer, unlike the
        // others.
        CameraService.DirectBlur(time, dis, strength, textureScale);
    }
}
/// <summary>
/// 还原摄像机默认特效
/// </summary>
[ModelUniqAttribute(259)]
public class CloseCameraFlashCmd : CmdBaseModel
{
    protected override void DoExecute()
    {
        base.DoExecute();

        // Cancels the effect started by CameraFlashCmd.
        CameraService.CancelFlash();
    }
}

/// <summary>
/// 添加任务
/// </summary>
[ModelUniqAttribute(260)]
public class QuestAddTaskCmd : QuestWaitBaseCmd
{
    [ModelFieldUniqAttribute(0)]
    public string tasks;
    protected override void DoExecute()
    {
        base.DoExecute();

        completed = false;
        List<string> _args = new List<string>();
        // The tasks string goes as one argument and is not split or checked on the client.
        _args.Add(tasks);
        GameFacade.DoGsCommand("add_tasks", _args, GsCallBack);
    }
}

/// <summary>
/// 删除任务
/// </summary>
[ModelUniqAttribute(261)]
public class QuestDelTaskCmd : QuestWaitBaseCmd
{
    [ModelFieldUniqAttribute(0)]
    public string tasks;
    protected override void DoExecute()
    {
        base.DoExecute();

        completed = false;
        List<string> _args = new List<string>();
        _args.Add(tasks);
        // Same request shape as add_tasks, but under the del_tasks name.
        GameFacade.DoGsCommand("del_tasks", _args, GsCallBack);
    }
}

/// <summary>
/// enter_map
/// </summary>
[ModelUniqAttribute(262)]
public class QuestEnterMap3Cmd : QuestWaitBaseCmd
{
    [ModelFieldUniqAttribute(0)]
    public string enterType;
    [ModelFieldUniqAttribute(1)]
    public string mapCfgId;
    [ModelFieldUniqAttribute(2)]
    public string isMustTeamLeader;
    [ModelFieldUniqAttribute(3)]
    public string type;
    [ModelFieldUniqAttribute(4)]
    public string teamMenberCheck = "0";

    protected override void DoExecute()
    {
        base.DoExecute();
        
        completed = false;
        List<string> _args = new List<string>();
        _args.Add(enterType);
        _args.Add(mapCfgId);
        _args.Add(isMustTeamLeader);
        _args.Add(type);
        _args.Add(teamMenberCheck);
        // The NPC uid is always added here, even when it is null, unlike QuestTeamEnterMapCmd; the
        // server always gets six arguments.
        _args.Add(TaskService.npcUid);
        GameFacade.DoGsCommand("enter_map3", _args, GsCallBack);
    }
}
/// <summary>
/// gs指令
/// </summary>
public class WaitGSCommonCond : ConditionModelBase
{
    public QuestGSCommonCmd root;
    protected override bool DoExecute()
    {
        // The condition is never met by itself, so the wait ends only through MoveNext.
        return false;
    }

    public override bool MoveNext()
    {
        // A failure always ends the wait, but it breaks the chain only when the command's
        // faileToBreak is set; otherwise the chain carries on.
        if (root.failed)
        {
            //服务器回调结果为失败时，中断
            if (root.faileToBreak)
            {
                SetFailedToBreak(true);
            }
            return false;
        }

        // Any reply that is not a failure ends the wait and lets the chain carry on.
        if (root.callBack)
            return false;

        return base.MoveNext();
    }
}

/// <summary>
/// 通用gs指令
/// </summary>
[ModelUniqAttribute(263)]
public class QuestGSCommonCmd : BaseAutoCmd
{
    [ModelFieldUniqAttribute(0)]
    public bool faileToBreak;
    [ModelFieldUniqAttribute(1)]
    public int gsCmdId;

    /// <summary>
    /// Set when a reply arrives, or at once in DoExecute when the command model is missing.
    /// </summary>
    public bool callBack;
    public bool failed;
    private GSCmdModel gsCmd;

    protected override void DoInit()
    {
        base.DoInit();
        callBack = false;
        failed = false;
        // The command name and arguments come from the model for gsCmdId, looked up once per run
        // with the same id passed twice.
        gsCmd = SetService.FindElseCreateGSCmdModel(gsCmdId, gsCmdId);
    }

    protected override void DoFinal()
    {
        gsCmd = null;
        base.DoFinal();
    }

    protected void GsCallBack(int errno, List<string> args)
    {
        if (errno != 0)
        {
            // A non-zero errno sets failed, and callBack is always set, so the condition ends
            // either way.
            failed = true;
        }
        callBack = true;
    }

    protected override void DoExecute()
    {
        base.DoExecute();

        // With no model nothing is sent, and both flags are set so the condition ends at once,
        // breaking only if faileToBreak is set.
        if (gsCmd != null)
        {
            GameFacade.DoGsCommand(gsCmd.gsCmdName, gsCmd.argsList, GsCallBack);
            callBack = false;
        }
        else
        {
            callBack = true;
            failed = true;
        }
    }

    public override ConditionModelBase CreateCompleteCondition()
    {
        return new WaitGSCommonCond { root = this };
    }
}

/// <summary>
/// 强制离开地图
/// </summary>
[ModelUniqAttribute(264)]
public class ForceLeaveMapCmd : CmdBaseModel
{
    protected override void DoExecute()
    {
        base.DoExecute();

        // Leaves the current map at once, without a completion condition.
        GameFacade.ForceLeaveMap();
    }
}

/// <summary>
/// 强制退出当前组队
/// </summary>
[ModelUniqAttribute(265)]
public class ForceQuitGroupCmd : CmdBaseModel
{
    protected override void DoExecute()
    {
        base.DoExecute();

        // Confirms leaving the group at once, without a prompt or a wait.
        GameFacade.ForceConfirmQuitGroup();
    }
}

/// <summary>
/// 开启跟随状态。
/// </summary>
[ModelUniqAttribute(266)]
public class QuestGroupFollowCmd : CmdBaseModel
{
    protected override void DoExecute()
    {
        base.DoExecute();

        // The request is sent only when the player is in a group; otherwise this step does
        // nothing.
        if (Singleton<GroupService>.instance.isInGroup())
        {
            GameFacade.QuestGroupFollow();
        }
    }
}

/// <summary>
/// 解除跟随状态。
/// </summary>
[ModelUniqAttribute(267)]
public class CancelGroupFollowCmd : CmdBaseModel
{
    protected override void DoExecute()
    {
        base.DoExecute();

        // The same group check as QuestGroupFollowCmd guards the cancel request.
        if (Singleton<GroupService>.instance.isInGroup())
        {
            GameFacade.QuestCancelGroupFollow();
        }
    }
}

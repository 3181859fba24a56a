/*
 * Defines script-driven command models and the condition models that decide when those commands
 * finish. Most commands call the base DoExecute and then pass their configured fields to one game
 * service, such as tasks, dialogs, story, UI, social or skills. A command whose effect takes time
 * returns a condition from CreateCompleteCondition. That condition subscribes to a service event
 * in DoInit and unsubscribes in DoFinal. When the event fires, it calls rootCond.Execute so the
 * condition tree is checked again, and its own DoExecute reports whether it is met.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[ModelUniqAttribute((int)ModelUniqEnum.ShowActivityEnterWin)]
public class ShowActivityEnterWin : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int activityId;

    public ShowActivityEnterWin(){}

    protected override void DoExecute()
    {
        base.DoExecute();

        // Opens the activity entry for the configured id; no completion condition is created, so
        // nothing here waits for the window.
        ActivityEnterService.OpenActivityEnter(this.activityId);
    }
}

/// <summary>
/// Keeps a target enabled or disabled according to the player's level, and is checked again on
/// every level change until the level threshold is reached.
/// </summary>
public class GlobalCheckLevelCond : ConditionModelBase
{
    public int targetId;
    public int level;
    public bool forward;

    public GlobalCheckLevelCond(){}

    /// <summary>
    /// Re-running the root condition makes this condition's DoExecute apply the target state again
    /// and report whether the threshold is met.
    /// </summary>
    void OnLevelChange()
    {
        this.rootCond.Execute();
    }

    protected override void DoInit()
    {
        base.DoInit();

        // Subscribing here and unsubscribing in DoFinal stops a finalised condition from
        // re-running its root on later level changes.
        ZoneObjectService.OnSelfLvChangeEvt += OnLevelChange;
    }

    protected override void DoFinal()
    {
        base.DoFinal();

        ZoneObjectService.OnSelfLvChangeEvt -= OnLevelChange;
    }

    /// <summary>
    /// At or above the threshold it applies the forward state and returns true; below it applies
    /// the opposite state and returns false. For example, with level 30 and forward true, self
    /// level 25 disables the target and returns false, and self level 30 enables it and returns
    /// true.
    /// </summary>
    protected override bool DoExecute()
    {
        if (ZoneObjectService.selfLevel >= this.level)
        {
            if (this.forward)
            {
                SceneGlobalCondService.EnableTarget(targetId);
            }
            else
            {
                SceneGlobalCondService.DisableTarget(targetId);
            }
            return true;
        }
        else
        {
            if (this.forward)
            {
                SceneGlobalCondService.DisableTarget(targetId);
            }
            else
            {
                SceneGlobalCondService.EnableTarget(targetId);
            }
        }
        return false;
    }
}

[ModelUniqAttribute((int)ModelUniqEnum.GlobalCheckLevelCmd)]
public class GlobalCheckLevelCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int targetId;
    [ModelFieldUniqAttribute(1)]
    public int level;
    [ModelFieldUniqAttribute(2)]
    public bool forward = true;

    /// <summary>
    /// Set only when DoExecute finds the level already reached; it decides whether a waiting
    /// condition is needed.
    /// </summary>
    bool isCompleted = false;

    public GlobalCheckLevelCmd(){}

    protected override void DoExecute()
    {
        base.DoExecute();
        // Below the threshold the target is left as it is here; the condition from
        // CreateCompleteCondition applies the below-threshold state when it runs.
        if (ZoneObjectService.selfLevel >= this.level)
        {
            if (this.forward)
            {
                SceneGlobalCondService.EnableTarget(targetId);
            }
            else
            {
                SceneGlobalCondService.DisableTarget(targetId);
            }
            isCompleted = true;
        }
    }

    /// <summary>
    /// This is read after DoExecute, so it returns null when the level was already met. Otherwise
    /// it copies the three fields into a GlobalCheckLevelCond, which waits for the player's level
    /// to change.
    /// </summary>
    public override ConditionModelBase CreateCompleteCondition()
    {
        if(this.isCompleted)
        {
            return null;
        }
        else
        {
            var cond = new GlobalCheckLevelCond();
            cond.targetId = this.targetId;
            cond.level = this.level;
            cond.forward = this.forward;
            return cond;
        }
    }
}

/// <summary>
/// 参与组队匹配活动
/// </summary>
[ModelUniqAttribute((int)ModelUniqEnum.MatchOBCmd)]
public class MatchOBCmd : CmdBaseModel
{
    public MatchOBCmd(){}

    protected override void DoExecute()
    {
        base.DoExecute();

        // Sends the request to join team matching; the command keeps no state of its own.
        GameFacade.QuestEnterOb();
    }
}

/// <summary>
/// 更新任务字符串参数
/// </summary>
[ModelUniqAttribute((int)ModelUniqEnum.UpdateTaskStrArgsCmd)]
public class UpdateTaskStrArgsCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int taskId;
    [ModelFieldUniqAttribute(1)]
    public string stringArgs;

    public UpdateTaskStrArgsCmd(){}

    protected override void DoExecute()
    {
        base.DoExecute();

        // Passes the string arguments unchanged to the task identified by taskId.
        TaskService.UpdateTaskStringArgs(this.taskId, this.stringArgs);
    }
}


/// <summary>
/// 添加永久任务
/// </summary>
[ModelUniqAttribute((int)ModelUniqEnum.AddTaskNotDestroyCmd)]
public class AddTaskNotDestroyCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public string taskArgs;

    /// <summary>
    /// Comma is the separator between task ids in taskArgs.
    /// </summary>
    char[] mSplit = new char[1]{','};

    public AddTaskNotDestroyCmd(){}

    protected override void DoExecute()
    {
        base.DoExecute();

        // Splits taskArgs on commas into ints, passing RemoveEmptyEntries with the separator, and
        // hands the resulting list to the task service.
        var taskList = StringExtend.SplitToList<int>(taskArgs, mSplit, ((System.StringSplitOptions)System.StringSplitOptions.RemoveEmptyEntries));
        TaskService.SetDontDestroyTask(taskList);
    }
}

/// <summary>
/// 移除永久任务
/// </summary>
[ModelUniqAttribute((int)ModelUniqEnum.RemoveTaskNotDestroyCmd)]
public class RemoveTaskNotDestroyCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public string taskArgs;

    char[] mSplit = new char[1]{','};

    public RemoveTaskNotDestroyCmd(){}

    protected override void DoExecute()
    {
        base.DoExecute();

        // Uses the same comma parsing as AddTaskNotDestroyCmd, so one id string format serves both
        // adding and removing.
        var taskList = StringExtend.SplitToList<int>(taskArgs, mSplit, ((System.StringSplitOptions)System.StringSplitOptions.RemoveEmptyEntries));
        TaskService.RemoveDontDestroyTask(taskList);
    }
}

/// <summary>
/// 设置副本完成
/// </summary>
[ModelUniqAttribute((int)ModelUniqEnum.SetMapFinishCmd)]
public class SetMapFinishCmd : CmdBaseModel
{
    public SetMapFinishCmd(){}

    protected override void DoExecute()
    {
        base.DoExecute();

        // Marks the current map as finished; there are no parameters, so it always passes true.
        MapService.SetMapFinish(true);
    }
}

/// <summary>
/// 帮派传送
/// </summary>
[ModelUniqAttribute((int)ModelUniqEnum.GangCallTransCmd)]
public class GangCallTransCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int cfgId;
    [ModelFieldUniqAttribute(1)]
    public int mapId;
    [ModelFieldUniqAttribute(2)]
    public string mapUid;
    [ModelFieldUniqAttribute(3)]
    public Vector3 destPos;

    public GangCallTransCmd(){}

    protected override void DoExecute()
    {
        base.DoExecute();

        // Passes the config, map id, map uid and destination position unchanged to the gang
        // transfer request.
        GangService.GangCallTrans(this.cfgId, this.mapId, this.mapUid, this.destPos);
    }
}

/// <summary>
/// 创建队伍
/// </summary>
[ModelUniqAttribute((int)ModelUniqEnum.CreateGroupDirectlyCmd)]
public class CreateGroupDirectlyCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int targetId;
    [ModelFieldUniqAttribute(1)]
    public int successHintId;

    public CreateGroupDirectlyCmd(){}

    protected override void DoExecute()
    {
        base.DoExecute();

        // The callback runs when the server answers. The hint is shown only when the response has
        // the create-group type and its errno equals the success code; any other reply is ignored
        // silently.
        GameFacade.QuestCreateGroup(targetId, delegate (Sproto.SprotoTypeBase rsp) 
        {
            var rspObj = rsp as GameSprotoType.game_c2s_create_group.response;
            if(rspObj != null && rspObj.errno == Formula.FMA_ERROR_CODE_SUCCESS)
            {
                UIDefWinService.ShowPopHintByTextId(this.successHintId);
            }
        });
    }
}

/// <summary>
/// 地图通用命令
/// </summary>
[ModelUniqAttribute((int)ModelUniqEnum.QuestZoneCommonCmd)]
public class QuestZoneCommonCmd : BaseAutoCmd
{
    [ModelFieldUniqAttribute(0)]
    public int gsCmdId;

    /// <summary>
    /// Resolved once in DoInit and cleared in DoFinal, so DoExecute only sends a command between
    /// those two calls.
    /// </summary>
    GSCmdModel gsCmd;

    public QuestZoneCommonCmd(){}

    protected override void DoInit()
    {
        base.DoInit();

        // The same id is passed as both arguments, so the lookup and any model it creates share
        // one key.
        this.gsCmd = SetService.FindElseCreateGSCmdModel(this.gsCmdId, this.gsCmdId);
    }

    protected override void DoFinal()
    {
        this.gsCmd = null;
        base.DoFinal();
    }

    protected override void DoExecute()
    {
        base.DoExecute();

        // The null check skips sending when the lookup gave no model or the command has already
        // been finalised.
        if(this.gsCmd != null)
        {
            // Sends the resolved command name and its argument list to the zone.
            GameFacade.QuestDoZoneCommand(this.gsCmd.gsCmdName, this.gsCmd.argsList);
        }
    }
}

[ModelUniqAttribute((int)ModelUniqEnum.UpdateBossKillInfoCmd)]
public class UpdateBossKillInfoCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public string bossUid;
    [ModelFieldUniqAttribute(1)]
    public int type;
    [ModelFieldUniqAttribute(2)]
    public string name;

    public UpdateBossKillInfoCmd(){}

    protected override void DoExecute()
    {
        base.DoExecute();

        // Forwards the boss uid, type and name to the level service's boss-kill update.
        LevelService.updateBossKillInfoEvts(this.bossUid,this.type,this.name);
    }
}

/// <summary>
/// Has no effect of its own when executed; its completion condition is a StoryCond, so it counts as
/// complete once no cutscene is playing.
/// </summary>
public class SceneSevCmd : CmdBaseModel
{
    public int cfgId = 0;

    public SceneSevCmd(){}

    protected override void DoExecute()
    {
    }
    protected override void DoUnexecute()
    {
        base.DoUnexecute();
    }
    public override ConditionModelBase CreateCompleteCondition()
    {
        var v = new StoryCond();
        return v;
    }
}

[ModelUniqAttribute((int)ModelUniqEnum.EnableWaveSevCmd)]
public class EnableWaveSevCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int wave;

    private static System.Predicate<LevelTriggerBase> idn = null;

    public EnableWaveSevCmd(){}

    protected override void DoExecute()
    {
        base.DoExecute();
        // The wave is recorded as passed before triggers are searched, so the level service
        // already knows about it when the matching triggers start.
        LevelService.AddPassWave(this.wave);
        // Keeps only server triggers, so the cast below always yields a ServerTriggerViewModel.
        var listTrigger = LevelService.mTriggers.FindAll(x => x is ServerTriggerViewModel);
        for (int i = 0; i < listTrigger.Count; i++)
        {
            var sTrigger = listTrigger[i] as ServerTriggerViewModel;
            if (sTrigger.wave == this.wave)
            {
                // The trigger's object is activated before EnterExecute, so the trigger is live
                // when its execution begins.
                sTrigger.gameObject.SetActive(true);
                sTrigger.EnterExecute();
            }
        }
    }
}

[ModelUniqAttribute((int)ModelUniqEnum.EnableTriggerSevCmd)]
public class EnableTriggerSevCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int triggerId;

    public EnableTriggerSevCmd(){}

    protected override void DoExecute()
    {
        base.DoExecute();
        // Every trigger with the id is started, not just the first one; if none match, nothing
        // happens.
        var listTrigger = LevelService.mTriggers.FindAll(x => x.triggerId == this.triggerId);
        for (int i = 0; i < listTrigger.Count; i++)
        {
            listTrigger[i].gameObject.SetActive(true);
            listTrigger[i].EnterExecute();
        }
    }
}

[ModelUniqAttribute((int)ModelUniqEnum.RemovePlayerMessage)]
public class RemovePlayerMessage : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public string senderUid;

    public RemovePlayerMessage(){}

    protected override void DoExecute()
    {
        base.DoExecute();

        // Passes the sender uid to the chat service's ban operation.
        ChatService.OnOperationBanPlayer(this.senderUid);
    }
}

/// <summary>
/// Completes once its dialog has been closed and is no longer open; with no dialog it completes at
/// once.
/// </summary>
public class DialogCond : ConditionModelBase
{
    public DialogModel dialog;

    /// <summary>
    /// Set by the close event and reset in DoFinal, so a reused condition does not report an
    /// earlier close.
    /// </summary>
    bool finish = false;

    public DialogCond(){}

    void OnCloseDialogEvt()
    {
        // The flag is set before the root is re-run, so this condition's DoExecute can see the
        // close during that run.
        this.finish = true;
        this.rootCond.Execute();

        // The selected actor is cleared after the root condition has been checked again.
        ZoneService.SetSelectedActor((ActorModel)null);
    }

    protected override void DoInit()
    {
        base.DoInit();

        // With a null dialog there is nothing to listen to; DoExecute then returns true
        // immediately.
        if (this.dialog != null)
        {
            this.dialog.onCloseDialogEvts += OnCloseDialogEvt;
        }
    }

    protected override void DoFinal()
    {
        if (this.dialog != null)
        {
            this.dialog.onCloseDialogEvts -= OnCloseDialogEvt;
        }
        this.finish = false;

        base.DoFinal();
    }

    protected override bool DoExecute()
    {
        if (this.dialog == null)
        {
            return true;
        }
        if (finish)
        {
            // After a close, it still returns false if the dialog is reported open again, so a
            // reopened dialog keeps the condition waiting.
            return this.dialog == null || this.dialog.isOpened == false;
        }
        return false;
    }
}

/// <summary>
/// Met when no cutscene is playing; it is checked again whenever a cutscene stops.
/// </summary>
public class StoryCond : ConditionModelBase
{
    public StoryCond(){}

    void OnStopCutSceneEvt()
    {
        this.rootCond.Execute();
    }

    protected override void DoInit()
    {
        base.DoInit();

        StoryBaseService.onStopCutSceneEvts += OnStopCutSceneEvt;
    }

    protected override void DoFinal()
    {
        StoryBaseService.onStopCutSceneEvts -= OnStopCutSceneEvt;

        base.DoFinal();
    }

    protected override bool DoExecute()
    {
        return StoryBaseService.cutSceneIsPlaying == false;
    }
}

/// <summary>
/// Met when no chapter is playing; it is checked again whenever a chapter stops.
/// </summary>
public class ChapterCond : ConditionModelBase
{
    public ChapterCond(){}

    void OnCloseEvt()
    {
        this.rootCond.Execute();
    }

    protected override void DoInit()
    {
        base.DoInit();

        StoryBaseService.onStopChapterEvts += OnCloseEvt;
    }

    protected override void DoFinal()
    {
        StoryBaseService.onStopChapterEvts -= OnCloseEvt;

        base.DoFinal();
    }

    protected override bool DoExecute()
    {
        return StoryBaseService.chapterIsPlaying == false;
    }
}

/// <summary>
/// 对话指令
/// </summary>
[ModelUniqAttribute((int)ModelUniqEnum.DialogAutoCmd)]
public class DialogAutoCmd : BaseAutoCmd
{
    [ModelFieldUniqAttribute(0)]
    public int npcId;
    [ModelFieldUniqAttribute(1)]
    public int dialogId;
    [ModelFieldUniqAttribute(2)]
    public DialogCtrllerType ctrllerType = DialogCtrllerType.ctUser;
    [ModelFieldUniqAttribute(3)]
    public int npcCmdId = -1;

    /// <summary>
    /// Set by DoExecute and copied into the DialogCond. A condition created before DoExecute gets
    /// null and completes immediately.
    /// </summary>
    public DialogModel dialog;
    public bool isClick = false;

    /// <summary>
    /// Kept so DoUnexecute can remove the same menu command that DoExecute registered.
    /// </summary>
    NPCCmdModel cm;

    public DialogAutoCmd(){}

    protected override void DoExecute()
    {
        base.DoExecute();

        // npcCmdId defaults to -1. The menu command is registered only when the lookup yields a
        // model that has one.
        this.cm = SetService.FindElseCreateNPCCmdModel(this.npcCmdId, this.npcCmdId);
        if (cm != null && cm.menuCmd != null)
        {
            // The menu command's parent is cleared before it is attached to the NPC.
            cm.SetCmdParent<TaskCmd>(null);
            TaskService.AddNpcCmd(npcId, cm.menuCmd, 512);
        }
        var ctrllerType = this.ctrllerType;
        // An automatic parent task state forces the automatic controller, overriding the
        // configured ctrllerType for this run only.
        if (this.parentIs<TaskStateModel>() && this.parentAs<TaskStateModel>().auto)
        {
            ctrllerType = DialogCtrllerType.ctAuto;
        }

        // npcId 0 opens a plain dialog by id; any other npcId opens the dialog through that NPC
        // and stores the dialog only when the call returns a result.
        if (this.npcId != 0)
        {
            var result = TaskService.OpenNpcDialog(this.npcId, this.dialogId, ctrllerType, this.isClick);
            if (result != null)
            {
                this.dialog = result.dialog;
            }
        }
        else
        {
            this.dialog = TaskService.OpenDialog(this.dialogId, ctrllerType, 0);
        }
    }

    /// <summary>
    /// Reverses DoExecute. It closes the dialog by id, removes the NPC menu command if one was
    /// registered, and drops the dialog reference.
    /// </summary>
    protected override void DoUnexecute()
    {
        base.DoUnexecute();

        TaskService.CloseDialog(this.dialogId);
        if (cm != null && cm.menuCmd != null)
        {
            TaskService.RemoveNpcCmd(npcId, cm.menuCmd);
        }
        dialog = null;
    }

    public override ConditionModelBase CreateCompleteCondition()
    {
        // Hands the dialog opened by DoExecute to the condition, so the command finishes when that
        // dialog closes.
        var v = new DialogCond();
        v.dialog = this.dialog;
        return v;
    }
}

/// <summary>
/// 动画指令
/// </summary>
[ModelUniqAttribute((int)ModelUniqEnum.StoryAutoCmd)]
public class StoryAutoCmd : BaseAutoCmd
{
    [ModelFieldUniqAttribute(0)]
    public int storySceneId;

    public StoryAutoCmd(){}

    protected override void DoExecute()
    {
        // Loads the cutscene without calling the base DoExecute; completion is detected by the
        // StoryCond below.
        StoryBaseService.LoadCutScene(this.storySceneId);
    }

    protected override void DoUnexecute()
    {
        // Unloads whichever cutscene is current, with no scene id.
        StoryBaseService.UnloadCutScene();
    }

    public override ConditionModelBase CreateCompleteCondition()
    {
        return new StoryCond();
    }
}

/// <summary>
/// 章节指令
/// </summary>
[ModelUniqAttribute((int)ModelUniqEnum.ChapterAutoCmd)]
public class ChapterAutoCmd : BaseAutoCmd
{
    [ModelFieldUniqAttribute(0)]
    public int chapterId;

    public ChapterAutoCmd(){}

    protected override void DoExecute()
    {
        base.DoExecute();
        StoryBaseService.PlayChapter(this.chapterId);
    }

    protected override void DoUnexecute()
    {
        // Closes the chapter before the base undo runs.
        StoryBaseService.CloseChapter();
        base.DoUnexecute();
    }

    public override ConditionModelBase CreateCompleteCondition()
    {
        var cond = new ChapterCond();
        return cond;
    }
}

/// <summary>
/// 切换界面类型
/// </summary>
[ModelUniqAttribute((int)ModelUniqEnum.SwitchPanelCmd)]
public class SwitchPanelCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int panelId;

    public SwitchPanelCmd(){}

    protected override void DoExecute()
    {
        base.DoExecute();
        // panelId 0 shows the normal panel; any other value, negative ones included, shows the
        // story panel.
        switch(this.panelId)
        {
            case 0:
                UIService.ShowNormalPanel(false);
                break;
            default:
                UIService.ShowStoryPanel(false);
                break;
        }
    }
}

/// <summary>
/// 关闭对话
/// </summary>
[ModelUniqAttribute((int)ModelUniqEnum.CloseDialogCmd)]
public class CloseDialogCmd : CmdBaseModel
{
    public CloseDialogCmd(){}

    protected override void DoExecute()
    {
        base.DoExecute();
        // Closes only the dialog; other state held by the task service is not touched here.
        TaskService.CloseDialogOnly();
    }
}

/// <summary>
/// 小精灵奇遇
/// </summary>
public class AdventureCmd : CmdBaseModel
{
    // 对应的奇遇
    protected GoblinAdventureModel adventure = null;

    public AdventureCmd(){}

    /// <summary>
    /// Drops the adventure reference taken during execution, so a finalised command holds none.
    /// </summary>
    protected override void DoFinal()
    {
        adventure = null;

        base.DoFinal();
    }
}

/// <summary>
/// 放弃奇遇
/// </summary>
[ModelUniqAttribute((int)ModelUniqEnum.CancelAdventureCmd)]
public class CancelAdventureCmd : AdventureCmd
{
    public CancelAdventureCmd(){}

    protected override void DoExecute()
    {
        // The pending adventure is read before the base DoExecute and may be null, in which case
        // nothing is given up.
        this.adventure = GoblinService.TodoAdventure;

        base.DoExecute();

        if(this.adventure != null)
        {
            this.adventure.ExcuteGiveupCmd();
        }
    }
}

/// <summary>
/// 进入奇遇
/// </summary>
[ModelUniqAttribute((int)ModelUniqEnum.GotoAdventureCmd)]
public class GotoAdventureCmd : AdventureCmd
{
    public GotoAdventureCmd(){}

    protected override void DoExecute()
    {
        // Same pattern as CancelAdventureCmd: it takes the current pending adventure and, if there
        // is one, runs its go-to action.
        this.adventure = GoblinService.TodoAdventure;

        base.DoExecute();

        if(this.adventure != null)
        {
            this.adventure.ExcuteGotoCmd();
        }
    }
}

/// <summary>
/// 获取奇遇线索
/// </summary>
[ModelUniqAttribute((int)ModelUniqEnum.GetTipsAdventureCmd)]
public class GetTipsAdventureCmd : AdventureCmd
{
    public GetTipsAdventureCmd(){}

    protected override void DoExecute()
    {
        // Takes the pending adventure and, if there is one, asks it for clues.
        this.adventure = GoblinService.TodoAdventure;

        base.DoExecute();

        if(this.adventure != null)
        {
            this.adventure.ExcuteGetTipsCmd();
        }
    }
}
//师徒系统-----------------------------
public class TaskMasterCmd : CmdBaseModel
{
    /// <summary>
    /// Field initialisers run at construction, so this holds the self object as it was when the
    /// command was created, not when it runs.
    /// </summary>
    protected ZoneObject player = ZoneObjectService.SelfObject;
    public TaskMasterCmd(){}
}

/// <summary>
/// 完成出师仪式
/// </summary>
[ModelUniqAttribute((int)ModelUniqEnum.FinishApperenticeshipCmd)]
public class FinishApperenticeshipCmd : TaskMasterCmd
{
    private const int dialogId = 102;
    private const int npcId = 80001;
    private const int QueryTextId = 230094;

	public FinishApperenticeshipCmd(){}
    protected override void DoExecute()
    {
        base.DoExecute();

        // Only when the service allows finishing are the confirmation and its callback set up;
        // otherwise the player is sent to the fixed NPC dialog.
        if(Singleton<MasterService>.instance.CheckCanFinishApprenticeship().success)
        {
            string name = Singleton<MasterService>.instance.GetFinishApprenticePlayerName();
            if(!string.IsNullOrEmpty(name))
            {
                // The player's name fills the text template, and FinishApprenticeship runs only
                // through OnQueryAquired once the message is acknowledged.
                UIDefWinService.ShowMessage(SysDefService.GetTextStrById(QueryTextId, new List<object>(){Singleton<MasterService>.instance.GetFinishApprenticePlayerName()}), OnQueryAquired);
            }
            else
            {
                // An empty name stops the flow with only a log entry, so no confirmation is shown.
                Debug.Log("当前进行出师操作的对象没有名字！");
            }
        }
        else
        {
            TaskService.OpenNpcDialog(npcId, dialogId);
        }
    }
    /// <summary>
    /// Callback for the confirmation message; it performs the actual finish request.
    /// </summary>
    private void OnQueryAquired()
    {
        Singleton<MasterService>.instance.FinishApprenticeship();
    }
}

/// <summary>
/// 解雇徒儿时候发送的
/// </summary>
[ModelUniqAttribute((int)ModelUniqEnum.TerminateApprentic)]
public class TerminateApprentic : TaskMasterCmd
{
    public TerminateApprentic() { }

    protected override void DoExecute()
    {
        base.DoExecute();

        // Nothing happens unless the player is an apprentice. The relation-removal request is sent
        // only when a master exists, but the normal panel is shown in both cases.
        if(Singleton<MasterService>.instance.isApprentice)
        {
            if(Singleton<MasterService>.instance.hasMaster)
            {
                GameFacade.QuestManageMasterRelation(Singleton<MasterService>.instance.master.playerGuid, RemoveRelationTypeEnum.SelfDistroy);
            }
            UIService.ShowNormalPanel(false);
        }
    }
}

public class AppTerminateApprentic : TaskMasterCmd
{
    /// <summary>
    /// Resolved from the parent on each access, so it depends on this command being placed under a
    /// MasterRelationModel.
    /// </summary>
    public MasterRelationModel apprentice
    {
        get
        {
            return this.parentAs<MasterRelationModel>();
        }
    }

    protected override void DoExecute()
    {
        base.DoExecute();

        // Deletes the relation held by the parent model.
        this.apprentice.DelRelation();
    }
}

/// <summary>
/// 收徒
/// </summary>
[ModelUniqAttribute((int)ModelUniqEnum.MakeApprentice)]
public class MakeApprentice : TaskMasterCmd
{
    static int dialogId = 101;

    public MakeApprentice() { }

    protected override void DoExecute()
    {
        base.DoExecute();

        // When taking an apprentice is allowed, the master query window opens with the quest flag
        // set; otherwise a white pop hint shows the fixed text id.
        if(Singleton<MasterService>.instance.CheckCanAddApprentice().success)
        {
            var intent = new Intent(null,UIDefWinService.masterQueryWinId);
            intent.SetValue("quest",true);
            UIService.OpenWindow(intent);
        }
        else
        {
            string hint = SysDefService.GetTextStrById(230000, null);
            UIDefWinService.ShowPopHint(hint, Color.white);
        }
    }
}
//社会关系-------------------------

/// <summary>
/// 开始Extra
/// </summary>
[ModelUniqAttribute((int)ModelUniqEnum.StartSocialExtraCmd)]
public class StartSocialExtraCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
	public int socialId;

	public StartSocialExtraCmd(){}

	protected override void DoExecute()
    {
        base.DoExecute();

        // Starts the social relation with the given id.
        SocialExtraService.StartExtraSocial(this.socialId);
    }
}

/// <summary>
/// 结束Extra单人社会关系
/// </summary>
[ModelUniqAttribute((int)ModelUniqEnum.EndSocialExtraSingleCmd)]
public class EndSocialExtraSingleCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
	public int socialId;

	public EndSocialExtraSingleCmd(){}

	protected override void DoExecute()
    {
        base.DoExecute();

        // Ends the single-player form of the social relation.
        SocialExtraService.EndExtraSocialSingle(this.socialId);
    }
}

/// <summary>
/// 结束Extra组队社会关系
/// </summary>
[ModelUniqAttribute((int)ModelUniqEnum.EndSocialExtraGroupCmd)]
public class EndSocialExtraGroupCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
	public int socialId;

	public EndSocialExtraGroupCmd(){}

	protected override void DoExecute()
    {
        base.DoExecute();

        // Ends the group form of the social relation.
        SocialExtraService.EndExtraSocialGroup(this.socialId);
    }
}

/// <summary>
/// 发送喜帖
/// </summary>
[ModelUniqAttribute((int)ModelUniqEnum.SendMarriageCardCmd)]
public class SendMarriageCardCmd : CmdBaseModel
{
    public SendMarriageCardCmd()
    { }

    protected override void DoExecute()
    {
        base.DoExecute();

        // Sends the wedding card; the command has no parameters.
        MarriageService.SendMarriageCard();
    }
}

/// <summary>
/// 开始婚礼
/// </summary>
[ModelUniqAttribute((int)ModelUniqEnum.StartWeddingCmd)]
public class StartWeddingCmd : CmdBaseModel
{
    public StartWeddingCmd()
    {}

    protected override void DoExecute()
    {
        base.DoExecute();

        //开始婚礼
        MarriageService.StartWedding(0);
    }
}


/// <summary>
/// 购买物品
/// </summary>
[ModelUniqAttribute((int)ModelUniqEnum.BuyBonusCmd)]
public class BuyBonusCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int cfgId;

    public BuyBonusCmd()
    {}

    protected override void DoExecute()
    {
        base.DoExecute();

        // Buys with the configured id and the uid of the NPC the task service currently tracks.
        MarriageService.BuyBonus(this.cfgId, TaskService.npcUid);
    }
}

/// <summary>
/// 更新12技能
/// </summary>
[ModelUniqAttribute((int)ModelUniqEnum.UpdateSkillCmd)]
public class UpdateSkillCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int skillType;
    [ModelFieldUniqAttribute(1)]
    public int fitPos;
    [ModelFieldUniqAttribute(2)]
    public int hint = 462027;
    
    public UpdateSkillCmd(){}

    protected override void DoExecute()
    {
        base.DoExecute();

        // Finds the passive skill at the given type and slot. If none exists, no request is sent
        // and no hint appears.
        var skill = SkillService.GetPassiveSkillByTypePos(this.skillType, this.fitPos);
        if(skill != null)
        {
            GameFacade.QuestSkillUpgrade(skill.cfgId, delegate (Sproto.SprotoTypeBase rsp) 
		    {
			    var rspObj = rsp as GameSprotoType.game_c2s_skill_upgrade.response;
			    // The hint appears only when the reply is a skill-upgrade response with the
			    // success errno.
			    if(rspObj != null && rspObj.errno == Formula.FMA_ERROR_CODE_SUCCESS)
			    {
				    UIDefWinService.ShowPopHintByTextId(this.hint);
			    }
		    });
        }
    }
}


/// <summary>
/// 打开窗口
/// </summary>
[ModelUniqAttribute((int)ModelUniqEnum.OpenRedWinCmd)]
public class OpenRedWinCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int widgetId = 0;
    [ModelFieldUniqAttribute(1)]
    public string cmdArgs1;

    public OpenRedWinCmd(){}

    protected override void DoExecute()
    {
        base.DoExecute();

        // The control mask is set on every execution, before the window is opened.
        this.ctrlMask = 30;

        var intent = new Intent(null, this.widgetId);
        // The parent is passed as cmdData only when one exists, so a window opened from a
        // top-level command receives no cmdData.
        if(this.parent != null)
        {
            intent.SetValue("cmdData", this.parent);
        }
        intent.cmdArgs1 = this.cmdArgs1;
        // The second argument is always the task service's current NPC uid, whatever the
        // configuration says.
        intent.cmdArgs2 = TaskService.npcUid;
        var win = UIService.OpenWindow(intent);
        // When no window is returned, the command is marked to break instead of continuing.
        if(win == null)
        {
            this.SetToBreak(true);
        }
    }
}

[ModelUniqAttribute((int)ModelUniqEnum.OpenAddFriendTipsWinCmd)]
public class OpenAddFriendTipsWinCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public string target_uid;
    [ModelFieldUniqAttribute(1)]
    public string target_name;

    public OpenAddFriendTipsWinCmd(){}

    protected override void DoExecute()
    {
        base.DoExecute();
        var btnList = new List<ConfirmWinBtn>();
        // The left button returns Cancel and the right returns OK; only the OK result leads to a
        // friend request.
        btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT,100002, WindowModel.ModalResult.mrCancel));
        btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, 100001,WindowModel.ModalResult.mrOK));
        // Shows the fixed text template with the target name filled in, and routes the window
        // result to OpenAddFriendWin.
        UIDefWinService.ShowMessage(490023,new List<object>(){ target_name },0,OpenAddFriendWin,btnList);
    }

    void OpenAddFriendWin(WindowModel win)
    {
        // A null window or any result other than OK sends nothing.
        if (win != null && win.modelResult == WindowModel.ModalResult.mrOK)
        {
            Singleton<FriendService>.instance.AddFriendToSer(target_uid);
        }
    }
}

public class TargetRoleCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int cmdType = 0;
    [ModelFieldUniqAttribute(1)]
    public int winId = 0;

    protected string mTargetUid = "";

    public TargetRoleCmd()
    {}

    protected override void DoExecute()
    {
        base.DoExecute();

        // Stores the uid selected when the command runs, for subclasses to use.
        this.mTargetUid = TargetRoleService.selectTargetUid;
    }

    /// <summary>
    /// Opens the configured window as an async modal and reports the result through the given
    /// callback. The target uid is read from the service when this is called, not taken from
    /// mTargetUid.
    /// </summary>
    protected void OpenModalWin(Action<WindowModel> modalResultEvt)
    {
        var intent = new Intent(null, this.winId);
        intent.SetValue("targetUid", TargetRoleService.selectTargetUid);
        UIService.OpenModalWindowAsync(intent, modalResultEvt);
    }
}

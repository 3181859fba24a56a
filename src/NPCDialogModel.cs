/*
 * Gathers an NPC's commands and dialogs. After load, it registers the menu command of every static
 * NPCCmdModel row whose npc_id equals cfgId, keyed by the row's camp bitmask, and splits the voice
 * string. GetCmds filters those commands by the player's camp and show conditions, with menus
 * first. Every AddCmd, RemoveCmd and ClearCmd recomputes taskSceneState from the filtered commands
 * and then notifies listeners.
 */
using System;
using System.Collections.Generic;
using JetBrains.Annotations;

[InstModel(configConst.CONF_CLI_OBJECT_MONSTER)]
public class NPCDialogModel : ModelBase
{

    /// <summary>
    /// 默认对话内容
    /// </summary>
    [ModelField(configConst.DEF_DIALOG_ID)]
    public int defDialogId;

    /// <summary>
    /// NPC资源ID
    /// </summary>
    [ModelField(configConst.PREFAB_NAME)]
    public string prefabName;

    /// <summary>
    /// 操作自动触发
    /// </summary>
    [ModelField(configConst.IS_AUTO_CMD)]
    public bool isAutoCmd;

    /// <summary>
    /// 语音ID
    /// </summary>
    [ModelField(configConst.DIALOG_VOICE)]
    public string dialogVoice;

    /// <summary>
    /// 语音ID
    /// </summary>
    public List<string> dialogVoices;

    /// <summary>
    /// Separator for dialogVoice; empty entries are dropped because of the RemoveEmptyEntries
    /// option passed with it.
    /// </summary>
    private static char[] spes = new char[]{';'};

    /// <summary>
    /// 操作映射
    /// </summary>
    private Dictionary<CmdBaseModel, int /*campbit*/> mCmdsDic;

    /// <summary>
    /// NPC任务剧情状态非0用于头顶ICON表示
    /// </summary>
    public enum TaskSceneState
    {
        nil,
        stateMainCanntAccept,//主线，白色！
        stateMainAcceptable,//主线，黄色！
        stateMainAccepted,//主线，白色?
        stateMainFinished,// 主线，黄色?
        stateOtherCanntAccept,//支线，白色！
        stateOtherAcceptable,//支线，黄色！
        stateOtherAccepted,//支线，白色?
        stateOtherFinished// 支线，黄色?
    }

    /// <summary>
    /// 任务状态
    /// </summary>
    public TaskSceneState taskSceneState { get; private set; }

    /// <summary>
    /// 当前对话
    /// </summary>
    public DialogModel dialog { get; private set; }

    /// <summary>
    /// 默认对话
    /// </summary>
    private DialogModel mDefDialog;
    public DialogModel defDialog
    {
        get
        {
            // Created on first access only when defDialogId is above 0, and set to the ctDef
            // controller; otherwise this returns null.
            if (mDefDialog == null && defDialogId > 0)
            {
                mDefDialog = SetService.FindElseCreateDialogModel(defDialogId, defDialogId);
                mDefDialog.SetCtrllerType(DialogCtrllerType.ctDef);
            }
            return mDefDialog;
        }
    }

    /// <summary>
    /// 操作配置数据
    /// </summary>
    private List<NPCCmdModel> mCfgCmds;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        SheetModel _csv = CfgService.gNPCCmdModelCSVCfgLoader.sheet;
        if (null != _csv)
        {
            // Collects the rows whose npc_id column equals this NPC's cfgId.
            var _items = _csv.FindAllItemByHeaderIndex<int>(
                                                   CfgService.gNPCCmdModelCSVCfgLoader.m_npc_id_Idx,
                                                   cfgId);
            for (int i = 0, imax = _items.Count; i < imax; i++)
            {
                int _index = _items[i];
                int _id = _csv.FindEntryId(_index);
                var cmd = SetService.FindElseCreateNPCCmdModel(_id, _id);
                // Only static rows that produced a menu command are added here.
                if (cmd.menuCmd != null && cmd.isStatic)
                {
                    // TaskCmd entries get a null parent, and all other commands point at their
                    // NPCCmdModel.
                    cmd.SetCmdParent<TaskCmd>(null);
                    // The row's playerCampList int is used directly as the camp bitmask.
                    AddCmd(cmd.menuCmd, cmd.playerCampList);
                }
            }
        }

        // A null or empty voice string leaves dialogVoices null, not an empty list.
        if (string.IsNullOrEmpty(dialogVoice))
            dialogVoices = null;
        else
            dialogVoices = StringExtend.SplitToList<string>(dialogVoice, spes, System.StringSplitOptions.RemoveEmptyEntries);
    }

    private void OnDestroy()
    {
        // Only a default dialog that was actually created gets removed from the dialog set.
        if (mDefDialog != null)
        {
            SetService.gDialogModelSet.RemoveModel(mDefDialog.cfgId);
        }
    }

    public void UpdateTaskState()
    {
        // Stays nil when GetCmds returns null or no command has a TaskStateModel parent with a
        // task.
        taskSceneState = TaskSceneState.nil;
        var _cmds = GetCmds();

        if (_cmds != null)
        {
            // Only commands whose parent is a TaskStateModel with a non-null task count.
            var _taskCmds = _cmds.FindAll(x => x != null && x.parent != null && x.parent is TaskStateModel && ((TaskStateModel)x.parent).task != null);

            // Priority runs finished, then accepted, then acceptable, then unacceptable, and main
            // tasks come before other tasks at each level. For example, a main task that is
            // accepted and a side task that is finished give stateOtherFinished.
            if (_taskCmds.Exists(x => ((TaskStateModel)x.parent).task.taskType == (int)TaskTypeEnum.TASK_MAIN && ((TaskStateModel)x.parent).state == TaskStateModel.TaskState.finished))
            {
                taskSceneState = TaskSceneState.stateMainFinished;
            }
            else if (_taskCmds.Exists(x => ((TaskStateModel)x.parent).task.taskType != (int)TaskTypeEnum.TASK_MAIN && ((TaskStateModel)x.parent).state == TaskStateModel.TaskState.finished))
            {
                taskSceneState = TaskSceneState.stateOtherFinished;
            }
            else if (_taskCmds.Exists(x => ((TaskStateModel)x.parent).task.taskType == (int)TaskTypeEnum.TASK_MAIN && ((TaskStateModel)x.parent).state == TaskStateModel.TaskState.accepted))
            {
                taskSceneState = TaskSceneState.stateMainAccepted;
            }
            else if (_taskCmds.Exists(x => ((TaskStateModel)x.parent).task.taskType != (int)TaskTypeEnum.TASK_MAIN && ((TaskStateModel)x.parent).state == TaskStateModel.TaskState.accepted))
            {
                taskSceneState = TaskSceneState.stateOtherAccepted;
            }
            else if (_taskCmds.Exists(x => ((TaskStateModel)x.parent).task.taskType == (int)TaskTypeEnum.TASK_MAIN && ((TaskStateModel)x.parent).state == TaskStateModel.TaskState.acceptable))
            {
                taskSceneState = TaskSceneState.stateMainAcceptable;
            }
            else if (_taskCmds.Exists(x => ((TaskStateModel)x.parent).task.taskType != (int)TaskTypeEnum.TASK_MAIN && ((TaskStateModel)x.parent).state == TaskStateModel.TaskState.acceptable))
            {
                taskSceneState = TaskSceneState.stateOtherAcceptable;
            }
            else if (_taskCmds.Exists(x => ((TaskStateModel)x.parent).task.taskType == (int)TaskTypeEnum.TASK_MAIN && ((TaskStateModel)x.parent).state == TaskStateModel.TaskState.unacceptable))
            {
                taskSceneState = TaskSceneState.stateMainCanntAccept;
            }
            else if (_taskCmds.Exists(x => ((TaskStateModel)x.parent).task.taskType != (int)TaskTypeEnum.TASK_MAIN && ((TaskStateModel)x.parent).state == TaskStateModel.TaskState.unacceptable))
            {
                taskSceneState = TaskSceneState.stateOtherCanntAccept;
            }
        }
    }

    /// <summary>
    /// 获取所有满足当前条件的操作集合(包含菜单操作,按菜单默认排序)
    /// </summary>
    public List<CmdBaseModel> GetCmds()
    {
        // Returns null before the first AddCmd, and otherwise a list that may be empty.
        if (mCmdsDic == null)
        {
            return null;
        }
        List<CmdBaseModel> _cmds = new List<CmdBaseModel>();
        List<NPCCmdMenu> _menuCmds = new List<NPCCmdMenu>();
        foreach (var item in mCmdsDic)
        {
            // Shift binds tighter than &. For example, with selfCamp 2 and mask 4, 4 & (1 << 2) =
            // 4, so the command is kept. A selfCamp of 0 or less hides everything.
            if (ZoneObjectService.selfCamp > 0 && (item.Value & 1 << ZoneObjectService.selfCamp) > 0)
            {
                NPCCmdMenu _npcMenuCmd = item.Key as NPCCmdMenu;
                if (_npcMenuCmd != null)
                {
                    // Menu commands must pass their show conditions; other commands are added
                    // without any check.
                    if (_npcMenuCmd.CheckCanShow())
                    {
                        _menuCmds.Add(_npcMenuCmd);
                    }
                }
                else
                {
                    _cmds.Add(item.Key);
                }
            }
        }
        // Ascending sortWeight. List.Sort is not stable, so menus with equal weights may come in
        // any order.
        _menuCmds.Sort((x, y) =>
        {
            return x.sortWeight.CompareTo(y.sortWeight);
        });
        // Menus are placed before the other commands, which keep the dictionary's enumeration
        // order.
        _cmds.InsertRange(0, _menuCmds.ConvertAll<CmdBaseModel>(x => x));
        return _cmds;
    }

    /// <summary>
    /// 设置对话内容
    /// </summary>
    public void SetDialog(DialogModel value)
    {
        dialog = value;
    }

    /// <summary>
    /// 添加操作
    /// </summary>
    /// <param name="cmd"></param>
    /// <param name="campMask"></param>
    public void AddCmd(CmdBaseModel cmd, int campMask)
    {
        if (cmd == null)
        {
            return;
        }
        if (mCmdsDic == null)
        {
            mCmdsDic = new Dictionary<CmdBaseModel, int>();
        }
        // A duplicate command keeps its first mask, but the state is still recomputed and
        // listeners are notified.
        if (!mCmdsDic.ContainsKey(cmd))
        {
            mCmdsDic.Add(cmd, campMask);
        }
        UpdateTaskState();
        NotifyDatumChange();
    }

    /// <summary>
    /// 移除操作
    /// </summary>
    public void RemoveCmd(CmdBaseModel cmd)
    {
        // When no command was ever added, this does nothing, not even notify.
        if (mCmdsDic != null)
        {
            mCmdsDic.Remove(cmd);
            UpdateTaskState();
            NotifyDatumChange();
        }
    }

    /// <summary>
    /// 清除所有操作
    /// </summary>
    public void ClearCmd()
    {
        if (mCmdsDic != null)
        {
            mCmdsDic.Clear();
            UpdateTaskState();
            NotifyDatumChange();
        }
    }
}

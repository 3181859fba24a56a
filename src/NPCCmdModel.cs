/*
 * Holds one NPC command config row. After load, it parses its command list and its show and
 * execute condition lists from strings, copies closeWin onto each command, and creates an
 * NPCCmdMenu that points back to this model. CheckCanShow evaluates the show conditions without
 * hints. ExecuteCmds evaluates the execute conditions with hints and then runs the commands in
 * parallel through a single tracked executor.
 */
using JetBrains.Annotations;
using System.Collections.Generic;

[CSVModel(configConst.CONF_CLI_NPC_CMD)]
public class NPCCmdModel : ModelBase
{
    /// <summary>
    /// 固定操作触发
    /// </summary>
    [ModelField(configConst.IS_STATIC)]
    public bool isStatic;

    /// <summary>
    /// 操作所属的NPC模型Id
    /// </summary>
    [ModelField(configConst.NPC_ID)]
    public int npcId;

    /// <summary>
    /// 操作项
    /// </summary>
    [ModelField(configConst.CMDS)]
    public string cmds;

    /// <summary>
    /// 执行后是否关闭界面
    /// </summary>
    [ModelField(configConst.CLOSE_WIN)]
    public bool closeWin;

    /// <summary>
    /// 操作是否对玩家可见
    /// </summary>
    [ModelField(configConst.PLAYER_CAMP_LIST)]
    public int playerCampList;

    /// <summary>
    /// 显示条件
    /// </summary>
    [ModelField(configConst.SHOW_CONDITION)]
    public string showCondition;

    /// <summary>
    /// 执行条件
    /// </summary>
    [ModelField(configConst.EXECUTE_CONDITION)]
    public string executeCondition;

    public TaskModel task;
    /// <summary>
    /// Stays null when the command string yields no commands, and NPCDialogModel then skips this
    /// row.
    /// </summary>
    public CmdBaseModel menuCmd;

    /// <summary>
    /// 操作列表
    /// </summary>
    private List<CmdBaseModel> mCmds;

    /// <summary>
    /// 显示条件组
    /// </summary>
    private List<ConditionModelBase> mShowConditions;

    /// <summary>
    /// 执行条件组
    /// </summary>
    private List<ConditionModelBase> mExecuteConditions;

    /// <summary>
    /// 操作执行器
    /// </summary>
    private BaseCmdExecutor mCmdExecutor;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        mCmds = ParamCfgsLoader.LoadList<CmdBaseModel>(cmds);

        mShowConditions = ParamCfgsLoader.LoadList<ConditionModelBase>(showCondition);
        mExecuteConditions = ParamCfgsLoader.LoadList<ConditionModelBase>(executeCondition);

        if (mCmds != null && mCmds.Count > 0)
        {
            for (int i = 0, imax = mCmds.Count; i < imax; i++)
            {
                // Every command inherits the row's closeWin flag.
                mCmds[i].closeWin = closeWin;
            }
            menuCmd = new NPCCmdMenu();
            // This parent link is how NPCCmdMenu.npcStaticCmd finds this model.
            menuCmd.parent = this;
            menuCmd.closeWin = closeWin;
        }
    }

    /// <summary>
    /// 设置操作父级引用
    /// </summary>
    public void SetCmdParent<T>(ModelBase parent) where T : LiteModelBase
    {
        // Commands of type T get the given parent, and all other commands get this model. For
        // example, SetCmdParent<TaskCmd>(null) gives TaskCmd entries a null parent.
        if (mCmds == null)
        {
            return;
        }
        for (int i = 0, imax = mCmds.Count; i < imax; i++)
        {
            var cmdItem = mCmds[i] as T;
            if (cmdItem != null)
            {
                mCmds[i].parent = parent;
            }
            else
            {
                mCmds[i].parent = this;
            }
        }
    }

    /// <summary>
    /// 执行操作列表
    /// </summary>
    public void ExecuteCmds()
    {
        if (mExecuteConditions != null)
        {
            for (int i = 0, imax = mExecuteConditions.Count; i < imax; i++)
            {
                var condition = mExecuteConditions[i] as CheckConditonBase;
                if (condition != null)
                {
                    // Hints are turned on for execution checks; CheckCanShow turns them off.
                    condition.showHint = true;
                }
                // Stops at the first failing condition, and the commands do not run.
                if (!mExecuteConditions[i].Execute())
                {
                    return;
                }
            }
        }
        // Any earlier executor is removed first, so repeated calls keep only the newest one.
        CmdService.RemoveParallelCmdExecutor(mCmdExecutor);
        mCmdExecutor = CmdService.ExecuteParallelCmds(mCmds);
        if (mCmdExecutor != null)
        {
            // On failure, the executor held in the field is removed and the reference is cleared.
            mCmdExecutor.onFailedEvts += (BaseCmdExecutor executor) =>
            {
                CmdService.RemoveParallelCmdExecutor(mCmdExecutor);
                mCmdExecutor = null;
            };
        }
    }

    /// <summary>
    /// 检查当前条件下是否可显示
    /// </summary>
    public bool CheckCanShow()
    {
        // A null or empty condition list means the command is always shown.
        if (mShowConditions != null)
        {
            for (int i = 0, imax = mShowConditions.Count; i < imax; i++)
            {
                var condition = mShowConditions[i] as CheckConditonBase;
                if (condition != null)
                {
                    condition.showHint = false;
                }
                if (!mShowConditions[i].Execute())
                {
                    return false;
                }
            }
        }
        return true;
    }
}

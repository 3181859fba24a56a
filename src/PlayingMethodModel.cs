/*
 * Describes a playing-method row with its windows and its enter and exit command strings. Each
 * command string is parsed into command models on first use, cached, and run as a parallel batch
 * through CmdService. Enter and exit share one executor field, so starting either one first
 * removes the batch that was started last.
 */
using System;
using System.Collections.Generic;
using GameSprotoType;

[CSVModel("conf_cli_map_playing_method", LoadTime.launchAndUpdated)]
public sealed class PlayingMethodModel : ModelBase
{
    [ModelField("func_id")]
    public int funcId;

    [ModelField("sub_func_id")]
    public int subFuncId;

    [ModelField("prefab_path")]
    public string prefabPath;

    [ModelField("main_win")]
    public int mainWinId;

    [ModelField("clear_win")]
    public string clearWin;
    public List<int> clearWins;

    [ModelField("enter_cmd")]
    public string enterCmdStr;

    [ModelField("exit_cmd")]
    public string exitCmdStr;

    List<CmdBaseModel> mEnterCmds;
    List<CmdBaseModel> mExitCmds;

    /// <summary>
    /// Separators accepted in clearWin, with empty pieces dropped.
    /// </summary>
    static char[] gspes = new char[] { ' ', ',', ':', ';' };

    public enum PlayingMethodType
    {
        login = 1,
        mainCity = 2,
        field = 3,
        copy = 4,
        battle = 5,
        personal = 6,
    }
        
    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        if (string.IsNullOrEmpty(clearWin) == false)
        {
            // clearWins stays null when clearWin is empty.
            clearWins = this.clearWin.SplitToList<int>(gspes, System.StringSplitOptions.RemoveEmptyEntries);
        }
    }

    BaseCmdExecutor mCmdExecutor;
    public void ExecuteEnterCmd()
    {
        if (string.IsNullOrEmpty(enterCmdStr))
        {
            // An empty command string returns before the running executor is touched.
            return;
        }
        if (mEnterCmds == null)
        {
            mEnterCmds = ParamCfgsLoader.LoadList<CmdBaseModel>(enterCmdStr);
        }
        CmdService.RemoveParallelCmdExecutor(mCmdExecutor);

        mCmdExecutor = CmdService.ExecuteParallelCmds(mEnterCmds);
    }
    public void ExecuteExitCmd()
    {
        if (string.IsNullOrEmpty(exitCmdStr))
        {
            return;
        }
        if (mExitCmds == null)
        {
            mExitCmds = ParamCfgsLoader.LoadList<CmdBaseModel>(exitCmdStr);
        }
        CmdService.RemoveParallelCmdExecutor(mCmdExecutor);

        mCmdExecutor = CmdService.ExecuteParallelCmds(mExitCmds);
    }
}

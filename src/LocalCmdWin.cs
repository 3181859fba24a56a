/*
 * Debug window that runs commands typed by the user: a command list in text or JSON form, or a Lua
 * chunk.
 */
using UnityEngine;
using System.Collections.Generic;

public class LocalCmdWin : WindowModel
{
    public UIInput input;

    public UIInput jsonInput;
    public UIInput luaInput;

    /// <summary>
    /// Executor from the last command run; it is removed before each new run, so this window has at
    /// most one running.
    /// </summary>
    private BaseCmdExecutor mExecutor;

    private void OnExecuteCmdClick()
    {
        string txt = input.value;

        CmdService.RemoveParallelCmdExecutor(mExecutor);

        // Text-format parse; the JSON handler differs only in using LoadListFromJson.
        List<CmdBaseModel> cmdRefList = ParamCfgsLoader.LoadList<CmdBaseModel>(txt);
        mExecutor = CmdService.ExecuteParallelCmds(cmdRefList, null, null);
    }

    private void OnExecuteJsonCmdClick()
    {
        string txt = jsonInput.value;

        CmdService.RemoveParallelCmdExecutor(mExecutor);

        List<CmdBaseModel> cmdRefList = ParamCfgsLoader.LoadListFromJson<CmdBaseModel>(txt);
        mExecutor = CmdService.ExecuteParallelCmds(cmdRefList, null, null);
    }

    private void OnExecuteLuaCmdClick()
    {
        string txt = luaInput.value;
        // Runs the text through the Lua service with the chunk name "chunk".
        XLuaService.DoString(txt, "chunk", null);
    }
}

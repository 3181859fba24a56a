using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// A jump entry: the command list of the "cmd" column, run as one parallel chain whenever a
/// record with this gotoId is clicked or a service jumps to it.
/// </summary>
public class GotoModel : ModelBase
{
    [ModelField("cmd")]
    public string cmds;

    private List<CmdBaseModel> mCmds;

    private BaseCmdExecutor mCmdExecutor;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        mCmds = ParamCfgsLoader.LoadList<CmdBaseModel>(cmds);
        SetCmdParent(this);
    }

    /// <summary>
    /// Gives every command the model it works on.
    /// </summary>
    public void SetCmdParent(ModelBase parent)
    {
        if (mCmds == null)
        {
            return;
        }
        for (int i = 0, imax = mCmds.Count; i < imax; i++)
        {
            mCmds[i].parent = parent;
        }
    }

    /// <summary>
    /// Runs the command list. A run still going on is dropped first, so one entry never runs
    /// twice at once. completedEvt follows a full run and failedEvt a chain that broke.
    /// </summary>
    public void Excute(Action completedEvt = null, Action failedEvt = null)
    {
        CmdService.RemoveParallelCmdExecutor(mCmdExecutor);
        mCmdExecutor = CmdService.ExecuteParallelCmds(mCmds, delegate (BaseCmdExecutor executor)
        {
            mCmdExecutor = null;
            if (completedEvt != null)
            {
                completedEvt();
            }
        }, delegate (BaseCmdExecutor executor)
        {
            mCmdExecutor = null;
            if (failedEvt != null)
            {
                failedEvt();
            }
        });
    }
}

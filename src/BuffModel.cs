/*
 * A buff keeps an idle or installed state. Install starts the performance when the buff has
 * animation and then runs the commands loaded from the "install" key of its view-command JSON.
 * Uninstall reverses those commands with Unexecute. The state check at the top of each method
 * means a repeated call does nothing.
 */
using UnityEngine;
using System.Collections.Generic;

[InstModel("conf_cli_buff_buff")]
public class BuffModel : PerformanceBaseModel
{
    [ModelField("anim_priority")]
    public int animPriority;

    public List<CmdBaseModel> installCmds;

    public enum BuffState
    {
        idle,
        installed,
    }
    const string gInstall = "install";
    const string gPulsating = "pulsating";
    const string gOrder = "order";

    public BuffState buffState { get; private set; }

    protected override void LoadCmds(Dictionary<string, object> jsonDict)
    {
        base.LoadCmds(jsonDict);
        installCmds = null;

        if (jsonDict == null) return;

        // Only the "install" key is read. If the view command names no JSON, LoadCmds returns
        // before this line and installCmds stays null.
        installCmds = LoadCmds<CmdBaseModel>(jsonDict, gInstall);
    }

    protected override void DoResetModel()
    {
        base.DoResetModel();
        animPriority = 0;
        installCmds = null;
        buffState = BuffState.idle;
    }

    public void Install()
    {
        if (buffState == BuffState.installed)
            return;

        if (hasAnim)
        {
            // SetPerforming(true) also sets performingActionOvered to false, so CanTurn and
            // CanMove return false while the buff animates.
            SetPerforming(true);
        }

        buffState = BuffState.installed;

        if (installCmds != null)
        {
            for (int i = 0, imax = installCmds.Count; i < imax; i++)
            {
                var cmd = installCmds[i];
                var sceneCmd = cmd as SceneCmd;
                if (sceneCmd != null)
                {
                    // A scene command marked focusMain runs only when the owning role is the
                    // controlled one. Other scene commands, and all non-scene commands, always
                    // run.
                    if (!sceneCmd.focusMain || role.isCtrlled)
                    {
                        cmd.Execute();
                    }
                }
                else
                {
                    cmd.Execute();
                }
            }
        }
    }

    public void Uninstall()
    {
        if (buffState == BuffState.idle)
            return;

        if (hasAnim)
        {
            // Uninstall does not call SetPerforming(false). It only marks the action as overed,
            // which makes turning and moving possible again.
            SetPerformingActionOvered(false);
        }

        buffState = BuffState.idle;

        if (installCmds != null)
        {
            for (int i = 0, imax = installCmds.Count; i < imax; i++)
            {
                var cmd = installCmds[i];
                var sceneCmd = cmd as SceneCmd;
                if (sceneCmd != null)
                {
                    if (!sceneCmd.focusMain || role.isCtrlled)
                    {
                        // The same focusMain filter as Install applies, so only the commands that
                        // Install would have executed are undone.
                        cmd.Unexecute();
                    }
                }
                else
                {
                    cmd.Unexecute();
                }
            }
        }
    }
}

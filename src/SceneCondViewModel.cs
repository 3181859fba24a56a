/*
 * Registers itself with the global scene condition service on Awake, and disables its target there
 * when defaultShow is false. On Start it loads or creates its scene condition, parses the check
 * commands and runs them in a parallel executor. On destroy, unless the app is quitting, it stops
 * that executor and unregisters.
 */
using System.Collections.Generic;
using UnityEngine;

public class SceneCondViewModel : ViewModelBase
{
    public int sceneCondId;
    private SceneCondModel scm = null;
    private BaseCmdExecutor mCmdExecutor;
    public bool defaultShow = true;


    private void Awake()
    {
        if (!SceneGlobalCondService.sceneTargets.Contains(this))
        {
            SceneGlobalCondService.sceneTargets.Add(this);
        }

        if (!defaultShow)
        {
            SceneGlobalCondService.DisableTarget(sceneCondId);
        }
    }

    void Start()
    {
        scm = SetService.FindElseCreateSceneCondModel(sceneCondId, sceneCondId);

        List<CmdBaseModel> cmds = ParamCfgsLoader.LoadList<CmdBaseModel>(scm.checkCmd);
        if (cmds != null)
        {
            // Any earlier executor is removed before a new one starts.
            CmdService.RemoveParallelCmdExecutor(mCmdExecutor);
            mCmdExecutor = CmdService.ExecuteParallelCmds(cmds);
        }
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();

        // During app quit the executor and registration are left as they are.
        if (App.appQuited)
            return;

        if (mCmdExecutor != null)
        {
            CmdService.RemoveParallelCmdExecutor(mCmdExecutor);
        }
        SceneGlobalCondService.sceneTargets.Remove(this);
    }
}

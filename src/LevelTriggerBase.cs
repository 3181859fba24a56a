/*
 * Base level trigger: on start it parses its enter and exit command strings, registers with the
 * level service, optionally parents each command to itself, and applies the default view and
 * trigger states. EnterExecute and ExitsExecute report the trigger id to the level service, then
 * run their command list in parallel, replacing the executor kept from the previous call. With
 * loop off, each side fires only once. Destroy unregisters the trigger and can remove both kept
 * executors.
 */
using UnityEngine;
using System.Collections.Generic;

public class LevelTriggerBase : ModelBase
{
    public int triggerId;
    public GameObject view;
    public string enterCmds;
    public string exitsCmds;
    public bool defaultEnableTrigger;
    public bool defaultEnableView;
    /// <summary>
    /// Enter and exit track their first run separately, so with loop off each fires once.
    /// </summary>
    public bool loop = true;
    public bool isSetParent = true;
    public bool removeCmdOnDestroy = true;

    private List<CmdBaseModel> mEnterCmds;
    private List<CmdBaseModel> mExitsCmds;
    private BaseCmdExecutor mEnterCmdExecutor;
    private BaseCmdExecutor mExitCmdExecutor;

    /// <summary>
    /// Awake sets both flags to true, overriding any serialized value.
    /// </summary>
    [SerializeField]
    private bool isFirstEnter = false;
    [SerializeField]
    private bool isFirstExit = false;

    protected virtual void Awake()
    {
        isFirstEnter = true;
        isFirstExit = true;
    }

    protected virtual void OnEnable()
    {
    }

    protected virtual void Start()
    {
        mEnterCmds = ParamCfgsLoader.LoadList<CmdBaseModel>(enterCmds);
        mExitsCmds = ParamCfgsLoader.LoadList<CmdBaseModel>(exitsCmds);
        LevelService.AddTrigger(this);

        if (isSetParent)
        {
            if (mEnterCmds != null)
            {
                for (int i = 0, imax = mEnterCmds.Count; i < imax; i++)
                {
                    mEnterCmds[i].parent = this;
                }
            }

            if (mExitsCmds != null)
            {
                for (int i = 0, imax = mExitsCmds.Count; i < imax; i++)
                {
                    mExitsCmds[i].parent = this;
                }
            }
        }

        if (defaultEnableView)
        {
            EnableView();
        }
        else
        {
            DisableView();
        }

        // Here enabling toggles the whole object, so a trigger that is off by default deactivates
        // itself at start.
        if (defaultEnableTrigger)
        {
            EnableTrigger();
        }
        else
        {
            DisableTrigger();
        }
    }

    protected virtual void Update()
    {
    }

    protected virtual void OnDestroy()
    {
        if (App.appQuited)
            return;

        LevelService.RemoveTrigger(this);

        if (removeCmdOnDestroy)
        {
            if (mEnterCmdExecutor != null)
            {
                CmdService.RemoveParallelCmdExecutor(mEnterCmdExecutor);
            }
            if (mExitCmdExecutor != null)
            {
                CmdService.RemoveParallelCmdExecutor(mExitCmdExecutor);
            }
        }
    }

    protected virtual void OnCompleted()
    {

    }

    public void EnterExecute()
    {
        if (loop || isFirstEnter)
        {
            isFirstEnter = false;
            // The id is reported before the null check, so a trigger without enter commands still
            // notifies the level service.
            LevelService.onEnterTrigger(triggerId);

            if (mEnterCmds == null)
                return;

            // The previous executor is passed for removal before the field is overwritten, which
            // would drop this trigger's only reference to it; on the first call it is null.
            CmdService.RemoveParallelCmdExecutor(mEnterCmdExecutor);

            mEnterCmdExecutor = CmdService.ExecuteParallelCmds(
                    mEnterCmds
                    , (ce) =>
                        {
                            // Enter and exit runs both finish through the same overridable
                            // OnCompleted hook.
                            OnCompleted();
                        }
                    , null);
        }
    }

    public void ExitsExecute()
    {
        if (loop || isFirstExit)
        {
            isFirstExit = false;
            LevelService.onExitTrigger(triggerId);

            if (mExitsCmds == null)
                return;

            CmdService.RemoveParallelCmdExecutor(mExitCmdExecutor);

            mExitCmdExecutor = CmdService.ExecuteParallelCmds(
                    mExitsCmds
                    , (ce) =>
                    {
                        OnCompleted();
                    }
                    , null);
        }
    }

    public virtual void EnableTrigger()
    {
        gameObject.SetActive(true);
    }

    public virtual void DisableTrigger()
    {
        gameObject.SetActive(false);
    }

    public virtual void EnableView()
    {
        if (view != null)
        {
            view.SetActive(true);
        }
    }

    public virtual void DisableView()
    {
        if (view != null)
        {
            view.SetActive(false);
        }
    }
}

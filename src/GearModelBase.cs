/*
 * Defines level gears and gear teams, which register with LevelService on Start and unregister on
 * destroy, along with any running command executor. A gear applies its default enable and show
 * flags at start. Enabling sets canUse, and showing activates the parent object. A team parses its
 * completion conditions. CheckComplete, which multi-state gears call after updating, runs the
 * completion commands once every listed gear is in its required animation state.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GearModelBase : ModelBase
{
    public enum GearType
    {
        oneState,
        mulState
    }
    public GearType mGearType;
    public GearViewModel mGearViewModel;


    public int id;
    public bool defaultEnable;
    public bool defaultShow;
    public bool loop;
    public bool canUse;
    public string transName = "State";
    /// <summary>
    /// Executor of the last parallel command batch; removed from CmdService on destroy.
    /// </summary>
    protected BaseCmdExecutor mCmdExecutor;

    protected virtual void Start()
    {
        LevelService.AddGear(this);
        Init();
    }

    protected virtual void OnDestroy()
    {
        if (mCmdExecutor != null)
        {
            CmdService.RemoveParallelCmdExecutor(mCmdExecutor);
        }
        LevelService.RemoveGear(this);
    }

    protected virtual void Init()
    {
        if (defaultEnable)
        {
            EnableGear();
        }
        else
        {
            DisableGear();
        }
            
        
        if (defaultShow)
        {
            ShowGear();
        }
        else
        {
            DisappearGear();
        }
    }

    public void InitGear()
    {
        if (defaultEnable)
        {
            mGearViewModel.InitAnimation(transName);
        }
    }

    public void SetCanUse(bool use)
    {
        canUse = use;
    }

    public virtual void EnableGear()
    {
        SetCanUse(true);
    }

    public virtual void DisableGear()
    {
        SetCanUse(false);
    }

    public virtual void ShowGear()
    {
        // Activates the parent object, not this one, so the whole parent hierarchy shows or hides
        // with the gear.
        transform.parent.gameObject.SetActive(true);
    }

    public virtual void DisappearGear()
    {
        transform.parent.gameObject.SetActive(false);
    }
}

public class GearTeamModel : ModelBase
{
    public int id;
    public string completeCondition;
    /// <summary>
    /// Maps a gear id to the animation state name that every gear with that id must be in.
    /// </summary>
    private Dictionary<int, string> conditions = new Dictionary<int, string>();
    public List<MulStateGearModel> gears = new List<MulStateGearModel>();
    public bool isCompleted;
    public string completeCmds;
    private char[] geaSplit = {';'};
    private char[] geSplit = {':'};
    private List<CmdBaseModel> mCompleteCmds;
    private BaseCmdExecutor mCmdExecutor;
    

    private void Start()
    {
        LevelService.AddGearTeam(this);
        LoadConditons();
        mCompleteCmds = ParamCfgsLoader.LoadList<CmdBaseModel>(completeCmds);
    }

    private void OnDestroy()
    {
        if (mCmdExecutor != null)
        {
            CmdService.RemoveParallelCmdExecutor(mCmdExecutor);
        }
        LevelService.RemoveGearTeam(this);
    }

    public void CheckComplete()
    {
        foreach (var item in conditions)
        {
            // Ids with no matching gears impose nothing; a single gear in another state fails the
            // check and clears isCompleted.
            var sButtons = gears.FindAll(x => x.id == item.Key);
            for (int i = 0, imax = sButtons.Count; i < imax; i++)
            {
                if (sButtons[i].CurrState != item.Value)
                {
                    isCompleted = false;
                    return;
                }
            }
        }
            
        isCompleted = true;
        if (mCompleteCmds != null)
        {
            // The previous completion executor is removed before the commands start again.
            CmdService.RemoveParallelCmdExecutor(mCmdExecutor);
            mCmdExecutor = CmdService.ExecuteParallelCmds(mCompleteCmds);
        }
    }

    private void LoadConditons()
    {
        // Format is id:state pairs separated by semicolons, e.g. "1:Open;2:Shut" gives {1: Open,
        // 2: Shut}; a repeated id, a pair without a colon or a non-numeric id throws.
        string[] conditionsArray = completeCondition.Split(geaSplit, StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0, imax = conditionsArray.Length; i < imax; i++)
        {
            string[] cArray = conditionsArray[i].Split(geSplit, StringSplitOptions.RemoveEmptyEntries);
            conditions.Add(int.Parse(cArray[0]), cArray[1]);
        }
    }

    public void ShowGearTeam()
    {
        gameObject.SetActive(true);
    }

    public void DisappearGearTeam()
    {
        gameObject.SetActive(false);
    }
}

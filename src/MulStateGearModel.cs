/*
 * A multi-state gear steps an animator integer parameter each time a layer-12 collider enters it.
 * When UpdateState is called, it runs the commands mapped to the clip now playing and then asks
 * its team to recheck completion.
 */
using System.Collections.Generic;
using UnityEngine;

public class MulStateGearModel : GearModelBase
{
    public string CurrState
    {
        get
        {
            // Reads the first clip of layer 0 and caches it in currState; returns empty when no
            // clip is playing.
            if (mGearViewModel.animator.GetCurrentAnimatorClipInfo(0).Length > 0)
                return currState = mGearViewModel.animator.GetCurrentAnimatorClipInfo(0)[0].clip.name;
            else
            {
                return string.Empty;
            }
        }
    }
    public List<string> states = new List<string>();
    public List<string> stateCmds = new List<string>();
    private Dictionary<string, List<CmdBaseModel>> cmdDic;
    public int startTransId = 1;
    public int maxTransId;
    public GearTeamModel team;
    private int mTransId;
    private string currState;

    public void GetCurrState()
    {
        if (mGearViewModel.animator.GetCurrentAnimatorClipInfo(0).Length > 0)
            currState = mGearViewModel.animator.GetCurrentAnimatorClipInfo(0)[0].clip.name;
    }

    public void UpdateState()
    {
        GetCurrState();

        // A clip without mapped commands leaves the current executor running.
        if (currState != null && cmdDic.ContainsKey(currState) && cmdDic[currState] != null)
        {
            CmdService.RemoveParallelCmdExecutor(mCmdExecutor);
            mCmdExecutor = CmdService.ExecuteParallelCmds(cmdDic[currState]);
        }
        if (team != null)
        {
            team.CheckComplete();
        }
    }

    public void ChangeState()
    {
        mGearViewModel.SetAnimInteger(transName,mTransId);
        // Cycles after sending the value: start 1 and max 3 send 1, 2, 3, then reset to 1. A
        // non-looping gear becomes unusable after sending max.
        if (mTransId < maxTransId)
        {
            mTransId++;
        }
        else
        {
            if (!loop)
            {
                SetCanUse(false);
            }
            mTransId = startTransId;
        }
    }

    protected override void Init()
    {
        base.Init();
        mTransId = startTransId;
        cmdDic = new Dictionary<string, List<CmdBaseModel>>();
        for (int i = 0, imax = states.Count; i < imax; i++)
        {
            // States pair with stateCmds by index, and pairing stops at the shorter list; a
            // repeated state name throws.
            if (i > stateCmds.Count - 1)
                return;
            {
                cmdDic.Add(states[i], ParamCfgsLoader.LoadList<CmdBaseModel>(stateCmds[i]));
            }
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        if (!canUse) return;
        if (other.gameObject.layer == 12)
        {
            ChangeState();
        }
    }

    private void OnTriggerExit(Collider other)
    {
        if (!canUse) return;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (!canUse) return;
    }
}

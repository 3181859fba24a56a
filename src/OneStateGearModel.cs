/*
 * A one-state gear plays a named animation when a layer-12 collider enters. It blocks replay until
 * ExecuteCmds runs its commands and reopens it, and a non-looping gear also becomes unusable after
 * one play.
 */
using System.Collections.Generic;
using UnityEngine;

public class OneStateGearModel : GearModelBase
{
    public string mCmds;
    public string stateName;
    private List<CmdBaseModel> cmds;
    private bool hasStayed;
    private bool canPlay = true;

    protected override void Init()
    {
        base.Init();
        cmds = ParamCfgsLoader.LoadList<CmdBaseModel>(mCmds);
    }

    private void OnTriggerEnter(Collider other)
    {
        if (!canUse) return;
        if (other.gameObject.layer == 12&&canPlay)
        {
            PlayGear();
        }
    }

    private void OnTriggerStay(Collider other)
    {
        // Stay covers a collider already inside when the gear becomes usable, and fires the enter
        // logic once until DisableGear clears hasStayed.
        if (hasStayed)
        {
            return;
        }

        if (!canUse) return;
        if (other.gameObject.layer == 12&&canPlay)
        {
            hasStayed = true;
            OnTriggerEnter(other);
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

    public void PlayGear()
    {
        canPlay = false;
        mGearViewModel.PlayAnimation(stateName);
        if (!loop)
        {
            SetCanUse(false);
        }
    }

    public void ExecuteCmds()
    {
        if (cmds != null)
        {
            CmdService.RemoveParallelCmdExecutor(mCmdExecutor);
            mCmdExecutor = CmdService.ExecuteParallelCmds(cmds);
        }
        canPlay = true;
    }

    public override void EnableGear()
    {
        mGearViewModel.InitAnimation(transName);
        // canUse is set only when the 0.2-second timer event fires, so triggers before then are
        // ignored.
        TimerService.AddIntervalEvt(0.2f, (RT) =>
        {
            base.EnableGear();
        });
    }

    public override void DisableGear()
    {
        base.DisableGear();
        hasStayed = false;
    }
}

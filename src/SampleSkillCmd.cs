/*
 * Performance command that adds nothing on execute or undo; it completes through a WaitTimeCond
 * whose time is actTime, 0.5 by default.
 */
using DG.Tweening;
using UnityEngine;

public class SampleSkillCmd : ActorPerformCmd
{

    public string act;
    public float actTime = 0.5f;

    public SampleSkillCmd()
        : base()
    {

    }

    protected override void DoExecute()
    {
        base.DoExecute();

    }

    protected override void DoUnexecute()
    {
        base.DoUnexecute();
    }

    public override ConditionModelBase CreateCompleteCondition()
    {
        return new WaitTimeCond() { time = actTime };
    }

}

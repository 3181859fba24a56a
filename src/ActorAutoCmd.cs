/*
 * Hands the assist service an automatic guard setup: a guard radius, a focus target config id and
 * a text id. Automatic mode is switched on. The previous guard radius is saved so undoing the
 * command can restore it.
 */
using UnityEngine;

[ModelUniqAttribute(305)]
public class ActorAutoCmd : BaseAutoCmd
{
    [ModelFieldUniqAttribute(0)]
    public int patrolRadius;
    [ModelFieldUniqAttribute(1)]
    public int guardRadius;
    [ModelFieldUniqAttribute(2)]
    public int targetCfgId;

    float mOldRadius;

    [ModelFieldUniqAttribute(3)]
    public int txtId = -1;

    protected override void DoExecute()
    {
        base.DoExecute();
        AssistService.txtId = txtId;
        // Read before SetAutoGuardRadius overwrites it, so DoUnexecute can put the earlier radius
        // back.
        mOldRadius = AssistService.autoGuardRadius;
        AssistService.SetAutoGuardRadius(guardRadius);
        AssistService.SetFocusCfgId(targetCfgId);
        AssistService.SetAuto(true);
    }

    protected override void DoUnexecute()
    {
        // Reverses DoExecute: -1 and 0 clear the text and focus, and the saved radius comes back
        // before auto mode is switched off.
        AssistService.txtId = -1;
        AssistService.SetAutoGuardRadius(mOldRadius);
        AssistService.SetFocusCfgId(0);
        AssistService.SetAuto(false);
        base.DoUnexecute();
    }

    public override ConditionModelBase CreateCompleteCondition()
    {
        // Completion is only defined when the parent is a task state: it waits on that task and
        // state with equal set to false; under any other parent there is no condition.
        var ts = taskState;
        if (ts != null)
        {
            return CreateTaskWaitCond(ts.task, ts.state, false);
        }
        return null;
    }
}

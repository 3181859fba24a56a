using UnityEngine;

/// <summary>
/// Waits until the controlled actor may cast a skill: its role allows skills and it is not in the
/// middle of a skill performance.
/// </summary>
public class WaitSkillCanUseCmd : CmdBaseModel
{
    public override ConditionModelBase CreateCompleteCondition()
    {
        return new WaitSkillCanUseCond();
    }
}

/// <summary>
/// Checked every frame. Without a controlled actor there is nothing to wait for.
/// </summary>
public class WaitSkillCanUseCond : ConditionModelBase
{
    protected override bool DoExecute()
    {
        var actor = ZoneService.ctrlledActor;
        if (actor == null || actor.role == null)
        {
            return true;
        }
        return actor.role.canUseSkill && !actor.isPerforming;
    }

    public override bool MoveNext()
    {
        rootCond.Execute();
        return base.MoveNext();
    }
}

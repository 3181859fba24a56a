/*
 * Executor base that follows the same rule as the strategy base: atAI tracks the parent, and
 * validity requires a living controlled role.
 */
using UnityEngine;

public class AT_BaseExecutor : BaseExecutor
{
    public AutoTestAI atAI { get; private set; }

    protected override void DoParentChanged()
    {
        base.DoParentChanged();
        atAI = this.parentAs<AutoTestAI>();
    }

    public override void Think()
    {
        SetValid(ZoneService.ctrlledRole != null && !ZoneService.ctrlledRole.isDeaded);
        base.Think();
    }
}

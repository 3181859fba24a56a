/*
 * Base for auto-test strategies. atAI follows the parent, and Think marks the strategy valid only
 * while a living controlled role exists.
 */
using UnityEngine;

public class ATBaseStrategy : BaseStrategy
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

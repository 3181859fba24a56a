/*
 * Base for the auto-test schemes. It keeps atAI in step with the parent, and it marks the scheme
 * valid only while a controlled role exists and is alive.
 */
using UnityEngine;
using System.Collections;

public class ATBaseScheme : BaseScheme
{
    public AutoTestAI atAI { get; private set; }

    protected override void DoParentChanged()
    {
        base.DoParentChanged();
        atAI = this.parentAs<AutoTestAI>();
    }

    /// <summary>
    /// Waits one frame, then waits until the map is entered, then waits one more frame.
    /// </summary>
    protected IEnumerator WaitEnteredMap()
    {
        yield return null;

        while (!GameService.isEnterdMap)
        {
            yield return null;
        }

        yield return null;
    }

    public override void Think()
    {
        SetValid(ZoneService.ctrlledRole != null && !ZoneService.ctrlledRole.isDeaded);
        base.Think();
    }
}

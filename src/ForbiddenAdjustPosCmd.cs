/*
 * Sets whether position adjustment is disabled on the controlled actor; without a controlled actor
 * it does nothing.
 */
using UnityEngine;

[ModelUniqAttribute(310)]
public class ForbiddenAdjustPosCmd : BaseAutoCmd
{

    [ModelFieldUniqAttribute(0)]
    public bool value;

    protected override void DoExecute()
    {
        base.DoExecute();
        if (ZoneService.ctrlledActor != null)
        {
            ZoneService.ctrlledActor.SetDisableAdjustPos(value);
        }
    }
}

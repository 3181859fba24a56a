/*
 * Overrides enter and exit only to call the base versions, adding no behavior.
 */
using UnityEngine;

public class CopyPMViewModel : PlayingMethodViewModel
{
    protected override void DoEnter()
    {
        base.DoEnter();
    }

    protected override void DoExit()
    {
        base.DoExit();
    }
}

/*
 * Switches the member toggle on each time this view is enabled, before the base enable runs.
 */
using UnityEngine;

public class SelfGangWin_Member : UIViewModelBase
{
    public ToggleModel memberToggle;

    protected override void DoEnable()
    {
        memberToggle.value = true;
        base.DoEnable();
    }
}

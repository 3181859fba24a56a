/*
 * Resets the event list adapter each time eventToggle turns on; turning it off does nothing. The
 * handler is added in Awake and removed in DoOnDestroy.
 */
using UnityEngine;

public class SelfGangWin_Member_EventContent : UIViewModelBase
{
    public ToggleModel eventToggle;
    public SelfGangWin_Member_EventContent_Adapter eventAdapter;

    protected override void Awake()
    {
        base.Awake();
        eventToggle.OnToggledEvt += OnEventToggleEvt;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        eventToggle.OnToggledEvt -= OnEventToggleEvt;
    }

    private void OnEventToggleEvt()
    {
        if(eventToggle.value)
        {
            eventAdapter.ResetAdapter();
        }
    }

}

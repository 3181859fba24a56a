/*
 * Shows a formatted valid time in a label and redraws it once per second. When ActivateWithWndOpen
 * is set, the parent window's open event reads the time from the intent under wndIntentKey,
 * defaulting to 0, and starts the refresh; otherwise callers start it through RefreshValidTime.
 * RawStringFmt chooses whether the formatted string goes to SetLabelData directly or wrapped in a
 * one-element list.
 */
using System.Collections.Generic;

public class CommonValidTimeView : UIViewModelBase 
{
    public int timeFmtLen = 3;
    public string wndIntentKey = "validtime";
    public string defaultTimeString = "00:00:00";
    public bool ActivateWithWndOpen = true;

    public bool RawStringFmt = false;

    public LabelModel lblValidTime;
    private int mValidTime;

    public void RefreshValidTime(int validTime)
    {
        mValidTime = validTime;
        // Cancelling first means repeated calls never stack several repeating timers.
        CancelInvoke("updateEvt");
        InvokeRepeating("updateEvt", 0.0f, 1.0f);
    }

    protected override void Awake()
    {
        base.Awake();
        if (ActivateWithWndOpen)
        {
            parentWindow.onOpenEvts += onOpen;
        }
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // The same flag guards both subscribing and unsubscribing. Changing it between Awake and
        // OnDestroy would leave the handler attached to the parent window.
        if (ActivateWithWndOpen)
        {
            parentWindow.onOpenEvts -= onOpen;
        }
    }

    private void onOpen(WindowModel obj)
    {
        RefreshValidTime(obj.intent.GetValue<int>(wndIntentKey, 0));
    }

    private void updateEvt()
    {
        if (RawStringFmt)
        {
            SetLabelData(lblValidTime, TimerService.FormatValidTime(
                mValidTime, timeFmtLen, true, defaultTimeString, false));
        }
        else
        {
            SetLabelData(lblValidTime, new List<object>{
                TimerService.FormatValidTime(
                mValidTime, timeFmtLen, true, defaultTimeString, false)});
        }
    }
}

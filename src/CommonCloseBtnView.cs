/*
 * Each time targetWin opens, disables btn and shows a countdown starting at time. When the
 * countdown completes, it enables the button and replaces the count label with the button label.
 */
using System.Collections.Generic;



public class CommonCloseBtnView : UIViewModelBase { 

    public WindowModel targetWin;

    public ButtonModel btn;

    public LabelModel countLab;

    public LabelModel btnLab;

    public int time = 3;
    protected override void Awake()
    {
        base.Awake();
        if (targetWin != null)
        {
            // Hooked in Awake and unhooked in DoOnDestroy; Init runs again on every open.
            targetWin.onOpenEvts += Init;
        }
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        if (targetWin != null)
        {
            targetWin.onOpenEvts -= Init;
        }
    }

    void Init(WindowModel win)
    {
        SetButtonState(btn, false);
        SetGameObjectState(btnLab, false);
        SetGameObjectState(countLab, true);
        SetLabelData(countLab, new List<object>() { time });

        // Any timer tied to CompleteEvt is cleared before a new one starts, so reopening restarts
        // the countdown.
        TimerService.RemoveRealtimer(CompleteEvt);
        TimerService.InvokeCountDownEvt(time, UpdateEvt, CompleteEvt,0);
    }

    void UpdateEvt(Realtimer rt)
    {
        // The label shows the timer's current count on each step.
        SetLabelData(countLab, new List<object>() { rt.currCount });
    }

    void CompleteEvt(Realtimer rt)
    {
        SetButtonState(btn, true);
        SetGameObjectState(countLab, false);
        SetGameObjectState(btnLab, true);
    }
}

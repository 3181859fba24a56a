/*
 * Tracks a cooldown flag: turning it on starts a countdown of countDownTime (60 by default), and
 * when the countdown ends, CoolDownEvt turns the flag off again.
 */
using UnityEngine;

public class OperationCodeModel : ModelBase
{
    public bool cool;
    public int countDownTime = 60;
    public Realtimer realTimer;

    public void SetCool(bool value)
    {
        // Setting the current value again does nothing: no timer restarts and no notification is
        // sent.
        if (cool == value)
        {
            return;
        }

        cool = value;
        if (cool)
        {
            TimerService.RemoveRealtimer(realTimer);
            realTimer = TimerService.InvokeCountDownEvt(countDownTime, null, CoolDownEvt);
        }
        NotifyDatumChange();
    }

	private void CoolDownEvt (Realtimer rt) {
        SetCool(false);
	}
}

/*
 * A battle-start countdown that is visible while a StartTimerCmd is set. It shows the remaining
 * time each frame, switches to the showTxt sprite at exactly zero, and hides itself once the time
 * goes negative or the command is cleared.
 */
using UnityEngine;

/// <summary>
/// 战场准备时间倒数计时器
/// </summary>
public class DefTimer_BattleStartCountDown : UIViewModelBase
{
    public LabelModel timeLab;
    public UISprite showTxt;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        StartTimerCmd l_cmd = liteDatum as StartTimerCmd;
        if (l_cmd != null)
        {
            this.uid = l_cmd.timerUid;
            gameObject.SetActive(true);
        }
        else
        {
            gameObject.SetActive(false);
        }
    }

    void Update()
    {
        StartTimerCmd l_cmd = liteDatum as StartTimerCmd;
        if (l_cmd != null)
        {
            long l_time = TimerService.GetRemaintimeByValidtimeMs(l_cmd.validTime);

            // With time left only timeLab shows, at exactly 0 only showTxt shows, and below 0 the
            // whole object is hidden.
            showTxt.gameObject.SetActive(l_time == 0);
            timeLab.gameObject.SetActive(l_time > 0);
            timeLab.SetTextByStr(TimerService.FormatValidTimeMs(l_cmd.validTime, 1, true, false));

            if (l_time < 0)
            {
                gameObject.SetActive(false);
            }
        }
        else
        {
            gameObject.SetActive(false);
        }
    }
}

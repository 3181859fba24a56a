/*
 * Renders one world boss time slot row from a BossTimeInfo lite datum. It shows the begin and end
 * strings in a normal color while the slot is current or begins on today's day. Otherwise it shows
 * them struck through in red. Both color ids come from WorldBossConst.
 */
using UnityEngine;
using System.Collections.Generic;

public class BossTimeItemView : UIViewModelBase
{
    public LabelModel timeLabel;

    private BossTimeInfo mBossTimeInfo;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        mBossTimeInfo = liteDatumAs<BossTimeInfo>();

        // Nothing is drawn when the datum is not a BossTimeInfo or the label is unassigned.
        if (mBossTimeInfo == null || timeLabel == null)
            return;
       
                    // The second test compares only the Day components of Now and beginTime, not
                    // the whole timestamp.
                    if (TimerService.IsTimeInValidInterval(mBossTimeInfo.beginTime, mBossTimeInfo.endTime) || TimerService.Now.Day == mBossTimeInfo.beginTime.Day)
                    {
                        timeLabel.SetTextByParam(new List<object> { mBossTimeInfo.beginTimeStr, mBossTimeInfo.endTimeStr });
                        timeLabel.SetColorById(ConstantService.worldBossConst.timeBlackColorId);
                    }
                    else
                    {
                        timeLabel.SetTextByParam(new List<object> { mBossTimeInfo.beginTimeStr, mBossTimeInfo.endTimeStr });
                        // Reads back the text formatted just above and wraps it in NGUI [s] tags,
                        // so these two calls must stay in this order.
                        timeLabel.SetTextByStr("[s]" + timeLabel.GetText + "[/s]");
                        timeLabel.SetColorById(ConstantService.worldBossConst.timeRedColorId); ;
                    }
            
    }
}

/*
 * Renders one row of the buff detail list: the icon through the nested MainWin_BuffItem, plus the
 * name, description and remaining-time labels. DoUpdateView captures the buff and its timing
 * values, and Update refreshes the time label every frame. Buffs with a dynamic text id show a
 * countdown through text 470013 and put leftExp into the description. Other buffs use the static
 * description and a formatted valid time, falling back to text 120021 when formatting yields
 * nothing.
 */
using UnityEngine;
using System.Collections.Generic;

public class BuffInfoWin_BuffInfoItem : UIViewModelBase {
    public MainWin_BuffItem mBuffItem;
    public LabelModel mBuffNameLab;
    public LabelModel mBuffReTimeLab;
    public LabelModel mDescLab;

    private ObjectBuff buff;
    private long mVaildTime;

    protected override void DoUpdateView() {
        base.DoUpdateView();
        // Passing the same lite datum to the embedded icon item lets it draw the buff's icon.
        mBuffItem.liteDatum = liteDatum;
        mVaildTime = 0;
        buff = liteDatumAs<ObjectBuff>();
        if (buff != null && buff.cfg != null) {
            openTime = buff.vaildTime;
            remainExp = buff.leftExp;
            mBuffNameLab.SetText(buff.cfg.nameText);
            if (buff.cfg.dynamic_textId <= 0)
            {
                mDescLab.SetText(buff.cfg.descText);
                // mVaildTime is set only for static-text buffs, and only Update's static branch
                // reads it.
                mVaildTime = buff.vaildTime;
            }
            else
            {
                // A dynamic buff whose time has already run out gets neither its description nor
                // its time label set here.
                remain = TimerService.GetRemaintimeByValidtime(openTime);
                if (remain > 0)
                {
                    SetLabelData(mDescLab, buff.cfg.dynamic_textId,new List<object>(){remainExp});
                    SetLabelData(mBuffReTimeLab, 470013,new List<object>(){TimerService.FormatIntervalTime(remain, 2)});
                }
            }
        }
    }

    /// <summary>
    /// Cached by DoUpdateView and read by Update: openTime is the buff's vaildTime, remainExp its
    /// leftExp, and remain the last computed remaining time.
    /// </summary>
    long openTime = 0;
    long remainExp = 0;
    long remain = 0;
    void Update() {
        if (buff == null || buff.cfg == null)
            return;
        if (buff.cfg.dynamic_textId > 0)
        {
            // Recomputed every frame from the cached openTime, so the countdown moves without a
            // new DoUpdateView.
            remain = TimerService.GetRemaintimeByValidtime(openTime);
            if (remain > 0)
            {
                SetLabelData(mBuffReTimeLab, 470013,new List<object>(){TimerService.FormatIntervalTime(remain, 2)});
            }
        }
        else
        {
            // An empty or null formatted string switches the label to the fixed text 120021.
            var time = TimerService.FormatValidTimeMs(mVaildTime, 2);
            if (!string.IsNullOrEmpty(time)) {
                mBuffReTimeLab.SetTextByStr(time);
            }
            else {
                mBuffReTimeLab.SetText(120021);
            }
        }
    }
}

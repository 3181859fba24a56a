/*
 * Shows a two-camp progress bar from a title value formatted as "camp;progress" against
 * maxProgress. Progress is shown as is for the player's own camp and inverted for the other camp.
 */
using System;

public class HUDCampProgressTitle : UIViewModelBase
{
    public ProgressView progressView;

    public float maxProgress = 10000f;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        ZoneObjectTitle zoneObjTitle = liteDatum as ZoneObjectTitle;
        if (zoneObjTitle != null && progressView != null)
        {
            string[] tmpStrs = zoneObjTitle.value.Split(';');
            int camp = tmpStrs.Length > 0 ? MathHelper.TransStrToInt(tmpStrs[0]) : 0;
            float value = tmpStrs.Length > 1 ? MathHelper.TransStrToFloat(tmpStrs[1]) : 0;
            // Example: "2;3000" with selfCamp 2 shows 3000 of 10000; with another camp it shows
            // 7000. Missing parts count as 0.
            value = (camp == ZoneObjectService.selfCamp) ? value : maxProgress - value;
            progressView.SetValue(value, maxProgress, false, false);
        }
    }
}

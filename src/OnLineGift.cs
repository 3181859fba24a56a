using UnityEngine;

/// <summary>
/// Welfare page of the three-day online gifts: the days they last and the gifts by the time online.
/// </summary>
public class OnLineGift : WelfareViewModel
{
    public LabelModel timeLabel;

    public OnLineAdapter onLineAdapter;

    protected override void Start()
    {
        base.Start();
        if (WelfareService.activityTime != null)
        {
            timeLabel.SetTextByParam(WelfareService.activityTime);
        }
        onLineAdapter.SetParam();
    }
}

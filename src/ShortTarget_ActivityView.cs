/*
 * Fills the activity part of the short-term target window with the title, open time, description
 * and reward list, and puts the activity on its move-to button for the window's goto handler.
 */
using UnityEngine;

/// <summary>
/// 目标活动
/// </summary>
public class ShortTarget_ActivityView : UIViewModelBase
{
    public LabelModel title;
    public LabelModel time;
    public LabelModel desc;

    public ButtonModel moveToBtn;

    public AwardAdapterBoard awardAdapter;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        PlayerActivityModel activity = datumAs<PlayerActivityModel>();
        if (activity == null)
            return;

        SetLabelData(title, activity.nameId);
        SetLabelData(time, activity.openTimeDescId);
        SetLabelData(desc, activity.shortTarget_des);

        // Rewards are converted to the base data type the award adapter takes.
        awardAdapter.SetLiteData(activity.rewardList.ConvertAll<LiteModelBase>(x => x));

        moveToBtn.datum = activity;
    }
}

/*
 * Detail window for a short-term target whose datum is a PlayerActivityModel or a SystemAPIModel.
 * DoUpdateView shows the matching sub-view and shows the team button only for open team
 * activities. It shows the move-to button for open or finished ones, then repositions the grid so
 * hidden buttons leave no gap.
 */
using UnityEngine;

/// <summary>
/// 显示活动详细窗口
/// </summary>
public class ShortTargetWin : WindowModel
{
    public ShortTarget_ActivityView activityView;
    public ShortTarget_FunctionView functionView;
    private PlayerActivityModel activity;
    private SystemAPIModel system;

    public ButtonModel teamBtn;
    public ButtonModel movetoBtn;

    public UIGrid grid;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        activity = datumAs<PlayerActivityModel>();
        system = datumAs<SystemAPIModel>();
        SetGameObjectState(activityView.gameObject, activity != null);
        SetGameObjectState(functionView.gameObject, system != null);
        activityView.datum = activity;
        functionView.datum = system;

        SetGameObjectState(teamBtn, activity != null && activity.isOpen && activity.isTeam);
        SetGameObjectState(movetoBtn, activity != null && (activity.isOpen || activity.isFinish));
        grid.Reposition();
    }

    #region 前往

    /// <summary>
    /// Reads the activity from the button's datum, which ShortTarget_ActivityView sets to the shown
    /// activity; the explicit cast throws if the datum is of another type.
    /// </summary>
    private void OnClickGotoBtn(ButtonModel btn)
    {
        if (btn != null && btn.datum != null)
        {
            PlayerActivityModel tarActivity = (PlayerActivityModel)btn.datum;
            if (tarActivity != null)
            {
                tarActivity.ExecuteCmds();
                CloseSelf();
            }
        }
    }

    private void OnClickTeamBtn(ButtonModel btn)
    {
        if (btn != null)
        {
            PlayerActivityModel tarActivity = datumAs<PlayerActivityModel>();
            if (tarActivity != null)
            {
                // Marks the activity clicked and flags the activity set dirty before running the
                // team commands and closing.
                tarActivity.clicked = true;
                ActivityService.activityModelSet.SetDirty();
                tarActivity.ExecuteTeamCmds();
                CloseSelf();
            }
        }
    }

    #endregion
}

/*
 * Base for a panel that switches between a task tab and a team tab using two toggles, and slides
 * its content with a pair of tweens. Clicking a tab that is not selected only selects it and
 * records its id through LevelService: 1 for task, 2 for team. Clicking the tab that is already
 * selected opens its window. On each map entry, the map's taskTeamType forces one tab; otherwise
 * the tab id recorded last is restored. The map-entry handler is added in Awake and removed in
 * DoOnDestroy.
 */
using UnityEngine;

public class MainWin_TaskTeamBase : UIViewModelBase
{
    public ToggleModel firstToggle;

    public ToggleModel teamToggle;

    public TweenRotation hideBtnTween;
    
    public ButtonModel mHideBtn;

    public TweenPosition contentTween;

    public UIWidget contentWidget;

    protected override void Awake()
    {
        base.Awake();
        GameService.onEnterMapEvts += OnEnterMapEvt;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        GameService.onEnterMapEvts -= OnEnterMapEvt;
    }

    protected void SetBtnState()
    {
        Vector3 mTargetPos = contentWidget.transform.localPosition;
        // If the content's x differs from the tween's end x, both tweens play forward toward
        // contentTween.to; once the content is at that x, they play in reverse.
        if (!mTargetPos.x.Equals(contentTween.to.x))
        {
            hideBtnTween.PlayForward();
            contentTween.PlayForward();
        }
        else
        {
            hideBtnTween.PlayReverse();
            contentTween.PlayReverse();
        }
    }

    /// <summary>
    /// Subclass hook, run just before the task window opens when the already selected task tab is
    /// clicked.
    /// </summary>
    protected virtual void DoClickTask(ButtonModel btn)
    {
    }

    protected void ClickTask(ButtonModel btn)
    {
        if (firstToggle.value)
        {
            DoClickTask(btn);
            UIService.OpenWindow(new Intent(null, btn.windowParam));
        }
        else
        {
            firstToggle.value = true;
            LevelService.SetLastToggleId(1);
        }
    }

    protected void ClickTeam(ButtonModel btn)
    {
        if (teamToggle.value)
        {
            // A team-tab click on the selected tab opens the player's own group if they are in
            // one, and the group platform otherwise.
            if (Singleton<GroupService>.instance.isInGroup())
                UIDefWinService.OpenMyGroup();
            else
                UIDefWinService.OpenGroupPlatform();
        }
        else
        {
            teamToggle.value = true;
            LevelService.SetLastToggleId(2);
        }
    }

    private void OnEnterMapEvt()
    {
        var map = GameService.currMap;
        if (map == null)
            return;

        if (map.taskTeamType == 1 && firstToggle != null)
        {
            firstToggle.value = true;
            LevelService.SetLastToggleId(1);
        }
        else if (map.taskTeamType == 2 && teamToggle != null)
        {
            teamToggle.value = true;
            LevelService.SetLastToggleId(2);
        }
        else
        {
            // Reached when taskTeamType is neither 1 nor 2, or when the matching toggle is null.
            // Restores the tab recorded last without recording it again.
            switch (LevelService.lastToggleId)
            {
                case 1:
                    if (firstToggle != null)
                        firstToggle.value = true;
                    break;
                case 2:
                    if (teamToggle != null)
                        teamToggle.value = true;
                    break;
                default:
                    break;
            }
        }
    }
}

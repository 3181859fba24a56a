/*
 * A single countdown widget driven by a StartTimerCmd in liteDatum. DoUpdateView shows the widget
 * and fills the optional art sprite and text label from the command's txtArtId. Update rewrites
 * the countdown every frame and hides the object when the time runs out or the command is cleared.
 */
using UnityEngine;

/// <summary>
/// 倒数计时器（单个按钮）
/// </summary>
public class DefTimer : UIViewModelBase
{
    public LabelModel countdownLab;
    public UISprite artTxt;
    public LabelModel txtLab;
    public bool leaveMap = false;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        StartTimerCmd l_cmd = liteDatum as StartTimerCmd;
        if (l_cmd != null)
        {
            this.uid = l_cmd.timerUid;
            gameObject.SetActive(true);
            if (artTxt != null)
            {
                string l_artName = CfgService.gArtTxtDefCSVCfgLoader.GetartNameById(l_cmd.txtArtId);
                // An empty art name hides the sprite, and spriteName is reassigned only when it
                // differs.
                artTxt.gameObject.SetActive(!string.IsNullOrEmpty(l_artName));
                if (!string.IsNullOrEmpty(l_artName) && !artTxt.spriteName.Equals(l_artName))
                {
                    artTxt.spriteName = l_artName;
                }
            }
            if (txtLab != null)
            {
                string l_text = CfgService.gTextModelCSVCfgLoader.GettextById(l_cmd.txtArtId);
                txtLab.gameObject.SetActive(!string.IsNullOrEmpty(l_text));
                txtLab.SetTextByStr(l_text);
            }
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
            countdownLab.SetTextByStr(TimerService.FormatValidTimeMs(l_cmd.validTime, 2, true, false));
            // Remaining time at or below zero hides the widget until StartTimer or a view refresh
            // activates it again.
            if (TimerService.GetRemaintimeByValidtimeMs(l_cmd.validTime) <= 0)
            {
                gameObject.SetActive(false);
            }
        }
        else
        {
            gameObject.SetActive(false);
        }
    }

    private void OnClickLeaveCopyBtn(ButtonModel btn)
    {
        // The button requests leaving the map only when leaveMap is set.
        if (leaveMap)
        {
            ZoneService.AskLeaveMap(true);
        }
    }
}

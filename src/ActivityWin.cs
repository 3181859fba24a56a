/*
 * Activity list window: the adapter starts with filter 0, picking a filter item switches it to
 * that filter's classify value, and the go button runs the activity's commands and marks it
 * clicked.
 */
using UnityEngine;

public class ActivityWin : WindowModel
{
    #region member properties
    public ActivityWin_Activity_AdapterBoard activityAdapter;
    #endregion

    protected override void Start()
    {
        base.Start();

        activityAdapter.SetParam(0);
    }

    #region Event handler
    private void OnClickGotoBtn(ButtonModel btn)
    {
        if (btn != null && btn.datum != null)
        {
            // Only runs when the button carries a datum; the cast treats that datum as a
            // PlayerActivityModel.
            PlayerActivityModel model = (PlayerActivityModel)btn.datum;
            if (model != null)
            {
                model.ExecuteCmds();
                model.clicked = true;

                SetService.gPlayerActivityModelSet.SetDirty();
            }
        }
    }

    public void OnClickTips()
    {
        string str = SysDefService.GetTextStrById(200078);
        UIDefWinService.ShowPopHint(str, Color.white);
    }

    /// <summary>
    /// 活动过滤器
    /// </summary>
    /// <param name="model"></param>
    public void OnClickActivityFilterItem(PlayerActivityFilterModel model)
    {
        if (model != null)
        {
            activityAdapter.SetParam(model.classify);
        }
    }
    #endregion
}

/*
 * Routes timer commands to child widgets. StartTimer picks the widget whose cfgId equals the
 * command's widgetId. CloseTimer finds the widget holding a StartTimerCmd with the same uid and
 * clears its datum.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 倒数计时器
/// </summary>
public class DefTimerWin : WindowModel
{
    public StartTimerCmd timer;
    public List<UIViewModelBase> modelList = new List<UIViewModelBase>();

    [ContextMenu("TestTimer")]
    void TestTimer()
    {
        StartTimer(timer);
    }

    public void StartTimer(StartTimerCmd cmd)
    {
        UIViewModelBase l_view = modelList.Find(x => x.cfgId.Equals(cmd.widgetId));
        if (l_view != null)
        {
            l_view.liteDatum = cmd;
            l_view.gameObject.SetActive(true);
        }
    }

    public void CloseTimer(CloseTimerCmd cmd)
    {
        // Only the first match is cleared; once liteDatum is null, a DefTimer's Update hides it.
        UIViewModelBase l_view = modelList.Find(x => x.liteDatum != null && x.liteDatumIs<StartTimerCmd>() && ((StartTimerCmd)x.liteDatum).uid.Equals(cmd.uid));
        if (l_view != null)
        {
            l_view.liteDatum = null;
        }
    }
}

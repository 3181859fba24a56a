/*
 * Static entry points for tutorial guidance, all routed to one Guide_PointWin window. The two
 * pointing methods open the window on first use and cache its Guide_PointWin component. The
 * finger, hide and function-open calls do nothing until that has happened. Click and new-function
 * notifications are rebroadcast through static Action events, and onReturnToLogin drops the cached
 * window and current UI so the next point request opens the window again.
 */
using System;

public class GuideService : Singleton<GuideService>
{
    private const int GuidePointWinId = 9170000;

    public static bool hideGuide;
    public static Guide_PointWin guidePoint;

    public static Action onClickPointEvt;
    public static Action onHideCompletedEvt;
    public static Action onNewFuncShowedEvt;

    public static void SetHideGuide()
    {
        // Each call flips the flag and, either way, clears queued guide commands and closes the
        // point window.
        hideGuide = !hideGuide;
        CmdService.ClearGuideCmds();
        UIService.CloseWindow(GuidePointWinId);
    }

    #region Point
    public static void HidePointWidget()
    {
        if(guidePoint != null)
        {
            guidePoint.HidePoint();
        }
    }

    public static void PointWidget(UIViewModelBase uvmb, string pointType, int txtId, bool showMask, int effectType, bool hideToComplete = false)
    {
        // Opens the window only when none is cached. If the opened window has no Guide_PointWin
        // component, guidePoint stays null and nothing is shown.
        if (guidePoint == null)
        {
            Intent intent = new Intent(null, GuidePointWinId);
            var win = UIService.OpenWindow(intent);
            guidePoint = win.transform.GetComponent<Guide_PointWin>();
        }

        if (guidePoint != null)
        {
            guidePoint.ShowPoint(pointType, txtId, uvmb, showMask, effectType, hideToComplete);
        }
    }

    public static void Point2Widget(UIViewModelBase uvmb, int txtId, int pointType, bool showMask, bool doClick = false)
    {
        if (guidePoint == null)
        {
            Intent intent = new Intent(null, GuidePointWinId);
            var win = UIService.OpenWindow(intent);
            guidePoint = win.transform.GetComponent<Guide_PointWin>();
        }

        if (guidePoint != null)
        {
            guidePoint.ShowPoint2(pointType, txtId, uvmb, showMask, doClick);
        }
    }

    public static UIViewModelBase currFindUI { get; set; }

    #endregion

    
    #region Finger

    public static void ShowFinger(UIViewModelBase uvmb)
    {
        if(guidePoint != null)
        {
            guidePoint.ShowFinger(uvmb);
        }
    }

    public static void HideFinger()
    {
        if(guidePoint != null)
        {
            guidePoint.HideFinger();
        }
    }

    public static void OnClickPoint()
    {
        // Clicks reach listeners only through this event, so nothing happens on a click while no
        // handler is subscribed.
        if(onClickPointEvt != null)
        {
            onClickPointEvt();
        }
    }

    #endregion

    #region FuncOpen

    public static void FuncOpen(UIViewModelBase uvmb, int funcId)
    {
        if(guidePoint != null)
        {
            guidePoint.ShowFuncOpen(uvmb, funcId);
        }
    }

    public static void NewFuncShowed()
    {
        if(onNewFuncShowedEvt != null)
        {
            onNewFuncShowedEvt();
        }
    }

    #endregion

    void onReturnToLogin()
    {
        // Clearing the cache here makes the next PointWidget or Point2Widget call open the window
        // again.
        guidePoint = null;
        currFindUI = null;
    }

    public static void ClearUnvalidRef()
    {
        onClickPointEvt = (Action)DelegateHelper.ClearNullTarget(onClickPointEvt);
        onNewFuncShowedEvt = (Action)DelegateHelper.ClearNullTarget(onNewFuncShowedEvt);
    }
}

using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One window group under the UI root (normal UI or story UI). It keeps the open windows of the
/// group in stacking order, gives them their depths and tracks the top window.
/// </summary>
public class WindowGroupModel : ModelBase
{
    /// <summary>
    /// The group currently shown.
    /// </summary>
    public static WindowGroupModel current;

    public WindowModel.WindowGroup winGroup = WindowModel.WindowGroup.normal;
    /// <summary>
    /// Depth of the lowest window; each window above gets depthStep more.
    /// </summary>
    public int baseDepth = 0;
    public int depthStep = 50;
    public UIPlayTween tween;

    List<WindowModel> mWindows = new List<WindowModel>();

    public void SetActive(bool value)
    {
        gameObject.SetActive(value);
    }

    /// <summary>
    /// Shows or hides the group through its tween; without a tween the group is switched at once.
    /// </summary>
    public void PlayTween(bool forward)
    {
        if (forward)
        {
            gameObject.SetActive(true);
        }
        if (tween != null)
        {
            tween.Play(forward);
        }
        else if (!forward)
        {
            gameObject.SetActive(false);
        }
    }

    #region 窗口栈
    public void AddWindow(WindowModel win)
    {
        if (win == null)
        {
            return;
        }
        mWindows.Remove(win);
        // Windows of a higher layer stay above those of a lower one.
        int idx = mWindows.Count;
        while (idx > 0 && mWindows[idx - 1] != null && mWindows[idx - 1].winLayer > win.winLayer)
        {
            idx--;
        }
        mWindows.Insert(idx, win);
        win._SetGroup(this);
        if (win.transform.parent != transform)
        {
            win.transform.parent = transform;
        }
        UpdateWindows();
    }

    public void RemoveWindow(WindowModel win)
    {
        if (win == null || !mWindows.Remove(win))
        {
            return;
        }
        UpdateWindows();
    }

    public void SendToBottom(WindowModel win)
    {
        if (win == null || !mWindows.Remove(win))
        {
            return;
        }
        mWindows.Insert(0, win);
        UpdateWindows();
    }

    /// <summary>
    /// Renumbers depths in stacking order and sets the top window of the shown group.
    /// </summary>
    void UpdateWindows()
    {
        mWindows.RemoveAll(x => x == null);
        WindowModel top = null;
        for (int i = 0, imax = mWindows.Count; i < imax; ++i)
        {
            WindowModel win = mWindows[i];
            win._SetDepth(baseDepth + i * depthStep);
            if (win.isOpened && !win.notAsTop)
            {
                top = win;
            }
        }
        if (current == this || current == null)
        {
            UIService._SetTopWindow(top);
        }
    }
    #endregion

    #region 关闭
    List<WindowModel> FindOpened(System.Predicate<WindowModel> match)
    {
        return mWindows.FindAll(x => x != null && x.isOpened && match(x));
    }

    static void CloseAll(List<WindowModel> wins)
    {
        for (int i = 0, imax = wins.Count; i < imax; ++i)
        {
            UIService.CloseWindow(wins[i]);
        }
    }

    public void ClosePopWindow()
    {
        CloseAll(FindOpened(x => x.winType != WindowModel.WindowType.staticWin));
    }

    public void CloseFallPopWindow()
    {
        CloseAll(FindOpened(x => x.winType == WindowModel.WindowType.fallPopWin));
    }

    /// <summary>
    /// Before win opens, closes the pop-ups stacked in this group, except win itself. A pop-up of
    /// the stack type opening keeps the other pop-ups.
    /// </summary>
    public void CloseCurrStackPopWin(WindowModel win)
    {
        if (win == null || win.winType == WindowModel.WindowType.stackPopWin)
        {
            return;
        }
        CloseAll(FindOpened(x => x != win && x.winType == WindowModel.WindowType.stackPopWin));
    }

    /// <summary>
    /// Closes the opened windows whose id, type or stacking position is in one of the lists.
    /// </summary>
    public void CloseWindowsExt(List<int> winIdList, List<int> winTypeList, List<int> winStackList)
    {
        CloseAll(FindOpened(x =>
            (winIdList != null && winIdList.Contains(x.cfgId))
            || (winTypeList != null && winTypeList.Contains((int)x.winType))
            || (winStackList != null && winStackList.Contains(mWindows.IndexOf(x)))));
    }

    /// <summary>
    /// Closes the opened windows the filter hides.
    /// </summary>
    public void FilterWindow(int mainType, int subType)
    {
        CloseAll(FindOpened(x => !x.NotInFilter(mainType, subType)));
    }
    #endregion

    #region 检查
    /// <summary>
    /// Drops destroyed windows from the stack.
    /// </summary>
    public void CheckError()
    {
        int count = mWindows.Count;
        mWindows.RemoveAll(x => x == null);
        if (count != mWindows.Count)
        {
            UpdateWindows();
        }
    }

    /// <summary>
    /// Reopens the top window when it is opened and visible but its object was turned off.
    /// </summary>
    public void CheckUnvisible()
    {
        WindowModel top = UIService.topWindow;
        if (top != null && mWindows.Contains(top) && top.isOpened && top.visible && !top.gameObject.activeSelf)
        {
            top._OpenWin();
        }
    }
    #endregion
}

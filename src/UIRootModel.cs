/*
 * Collects the WindowGroupModel children under the UI root and routes window operations to the
 * group matching each window's winGroup. Awake gathers the groups, sets the fall-through object,
 * and starts CheckUIError every half second. That check re-enables the UI camera and root, runs
 * each active group's checks, falls back to the normal group when none is active, and reopens an
 * inactive top window. Each LateUpdate sets UIPanel.notchHeight from the screen's aspect ratio,
 * and SwitchToGroup sets WindowGroupModel.current before tweening or directly toggling each group.
 */
using DG.Tweening;
using UnityEngine;
using System.Collections.Generic;

public class UIRootModel : ModelBase
{
    public UIRoot uiRoot;
    public Camera uiCamera;
    public GameObject fallThroughObj;
    List<WindowGroupModel> mGroups;
    public GameObject maskTemp;
    public float notchAspectRatio = 1.9f;
    public int notchHeight = 60;

    /// <summary>
    /// Returns the first group whose winGroup matches, or null when there is none.
    /// </summary>
    public WindowGroupModel this[WindowModel.WindowGroup group]
    {
        get
        {
            return mGroups.Find(x => x.winGroup == group);
        }
    }

    protected void Awake()
    {
        // Collected once; GetComponentsInChildren without includeInactive skips groups inactive at
        // this point, and groups added later are not picked up.
        mGroups = new List<WindowGroupModel>(GetComponentsInChildren<WindowGroupModel>());
        UICamera.fallThrough = fallThroughObj;
        InvokeRepeating("CheckUIError",0.5f, 0.5f);
    }

    void LateUpdate()
    {
        UpdateNotchScreen();
    }

    void UpdateNotchScreen()
    {
        float ratio = 1f;
        // Long side over short side, so orientation does not matter: 2340x1080 gives about 2.17,
        // at or above the default 1.9, so notchHeight is 60; 1920x1080 gives about 1.78, so 0.
        if (Screen.width > Screen.height)
        {
            ratio = (float)Screen.width / (float)Screen.height;
        }
        else
        {
            ratio = (float)Screen.height / (float)Screen.width;
        }
        UIPanel.notchHeight = ratio >= notchAspectRatio ? notchHeight : 0;
    }

    void CheckUIError()
    {
        if (uiCamera == null || !uiCamera.enabled)
        {
            Debug.LogError("UICameraError!");
            if (uiCamera != null)
            {
                uiCamera.enabled = true;
            }
        }
        if (!gameObject.activeSelf || !gameObject.activeInHierarchy)
        {
            Debug.LogError("UIRootError!");
            gameObject.SetActive(true);
        }
        int count = 0;
        WindowGroupModel current = null;
        for (int i = 0, imax = mGroups.Count; i < imax; ++i)
        {
            WindowGroupModel current2 = mGroups[i];
            if (current2.gameObject.activeSelf && current2.gameObject.activeInHierarchy)
            {
                count++;
                current = current2;
                current2.CheckError();
            }
        }
        // No active group falls back to the normal group, exactly one gets its visibility check,
        // and more than one is left as is.
        switch (count)
        {
            case 0:
                Debug.LogError("WindowGroupError!");
                SwitchToGroup(WindowModel.WindowGroup.normal);
                break;
            case 1:
                if (current != null)
                {
                    current.CheckUnvisible();
                }
                break;
            default:
                break;
        }
        WindowModel topWin = UIService.topWindow;
        if (topWin != null && !topWin.gameObject.activeSelf)
        {
            topWin._OpenWin();
        }
    }

    public void SwitchToGroup(WindowModel.WindowGroup group, bool immOut = false)
    {
        // When the requested group is already current it is shown again and no other group is
        // touched.
        if (WindowGroupModel.current != null && WindowGroupModel.current.winGroup == group)
        {
            if(immOut)
            {
                WindowGroupModel.current.SetActive(true);
            }
            else
            {
                WindowGroupModel.current.PlayTween(true);
            }
            return;
        }
        WindowGroupModel newGroup = this[group];
        // If no group matches, current becomes null and every group is hidden.
        WindowGroupModel.current = newGroup;
        WindowGroupModel curGroup = null;
        for(int i=0, imax=mGroups.Count; i<imax; ++i)
        {
            curGroup = mGroups[i];
            if(curGroup != null)
            {
                // The new group is always tweened in, even with immOut; only the other groups are
                // switched off directly when immOut is true.
                bool needToggle = curGroup == newGroup ? false : immOut;
                if(needToggle)
                {
                    curGroup.SetActive(curGroup == newGroup);
                }
                else
                {
                    curGroup.PlayTween(curGroup == newGroup);
                }
            }
        }
    }

    public void AddWindow(WindowModel win)
    {
        if(win == null)
        {
            return;
        }
        WindowGroupModel group = this[win.winGroup];
        if(group != null)
        {
            group.AddWindow(win);
        }
    }

    public void RemoveWindow(WindowModel win)
    {
        if (win == null)
        {
            return;
        }
        WindowGroupModel group = this[win.winGroup];
        if (group != null)
        {
            group.RemoveWindow(win);
        }
    }

    public void CloseAllPopWindows()
    {
        for (int i = 0, imax = mGroups.Count; i < imax; ++i)
        {
            WindowGroupModel group = mGroups[i];
            if (group != null)
            {
                group.ClosePopWindow();
            }
        }
    }

    public void CloseAllFallPopWindows()
    {
        for (int i = 0, imax = mGroups.Count; i < imax; ++i)
        {
            WindowGroupModel group = mGroups[i];
            if (group != null)
            {
                group.CloseFallPopWindow();
            }
        }
    }

    public void CloseCurrStackPopWin(WindowModel win)
    {
        for (int i = 0, imax = mGroups.Count; i < imax; ++i)
        {
            WindowGroupModel group = mGroups[i];
            // win must not be null, since its winGroup is read for each group.
            if (group != null && group.winGroup == win.winGroup)
            {
                group.CloseCurrStackPopWin(win);
            }
        }
    }

    public void CloseWindowsExt(List<int> winIdList,List<int> winTypeList,List<int> winStackList,List<int> winGroupList)
    {
        // A null or empty group list means every group; otherwise groups are picked by their
        // cfgId.
        if(null == winGroupList || winGroupList.Count <= 0)
        {
            for (int i = 0, imax = mGroups.Count; i < imax; ++i)
            {
                WindowGroupModel group = mGroups[i];
                if (group != null)
                {
                    group.CloseWindowsExt(winIdList, winTypeList, winStackList);
                }
            }
        }
        else
        {
            for (int i = 0, imax = mGroups.Count; i < imax; ++i)
            {
                WindowGroupModel group = mGroups[i];
                if (group != null && winGroupList.Contains(group.cfgId))
                {
                    group.CloseWindowsExt(winIdList, winTypeList, winStackList);
                }
            }
        }
    }

    public void FilterWindow(int mainType, int subType)
    {
        for (int i = 0, imax = mGroups.Count; i < imax; ++i)
        {
            mGroups[i].FilterWindow(mainType, subType);
        }
    }



}

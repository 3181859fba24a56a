/*
 * Feeds the mount menu from MountService, sorted by MountCompare, and rebuilds whenever the player
 * mount set changes. Each rebuild asks the fragment to refocus its selected mount. The first view
 * update clicks the first row once, so a mount is selected when the screen opens.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 坐骑适配器
/// </summary>
public class MountMenuAdapter : AdapterBase
{
    protected override void Awake()
    {
        base.Awake();
        SetService.gPlayerMountModelSet.onDataChangeEvts += Refresh;
    }
    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        SetService.gPlayerMountModelSet.onDataChangeEvts -= Refresh;
    }
    bool inited = false;
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        List<PlayerMountModel> dataList = MountService.GetAllModels();
        if (dataList != null)
        {
            dataList.Sort(new MountCompare());
            data = dataList.ConvertAll<ModelBase>((PlayerMountModel x) => x);
        }
        else
        {
            data = null;
        }
        NotifyFragment("FocusItem");
    }
    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        Init();
    }
    void Init()
    {
        if (!inited)
        {
            var viewByIndex = GetViewByIndex(0);
            if (viewByIndex != null)
            {
                viewByIndex.SimulationClick(true);
            }
            // The flag is set even when no first row exists, so the automatic click is tried only
            // once.
            inited = true;
        }
    }
}

/// <summary>
/// Unlocked mounts come first. Unlocked mounts sort by quality from high to low, locked mounts from
/// low to high, and ties fall back to ascending cfgId. E.g. unlocked quality 3 id 9, then unlocked
/// quality 2 id 1, then locked quality 1 id 4, then locked quality 2 id 2.
/// </summary>
public class MountCompare : IComparer<PlayerMountModel>
{
    public int Compare(PlayerMountModel x, PlayerMountModel y)
    {
        if (x.unlock && !y.unlock)
        {
            return -1;
        }
        if (x.unlock == y.unlock)
        {
            if (x.unlock)
            {
                if (x.quality == y.quality)
                {
                    return x.cfgId.CompareTo(y.cfgId);
                }
                else
                {
                    return y.quality.CompareTo(x.quality);
                }
            }
            else
            {
                if (x.quality == y.quality)
                {
                    return x.cfgId.CompareTo(y.cfgId);
                }
                else
                {
                    return x.quality.CompareTo(y.quality);
                }
            }
        }
        return 1;
    }
}

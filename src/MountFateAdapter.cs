/*
 * Feeds the fate list: it pulls all fate models from MountService, orders them with
 * MountFateCompare and rebuilds whenever the fate model set reports a change. After each rebuild
 * it asks the owning fragment to run FocusItem so the selection stays in view. On the first view
 * update it clicks the first row, so a fate is selected when the screen opens.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 激情值适配器
/// </summary>
public class MountFateAdapter : AdapterBase
{
    protected override void Awake()
    {
        base.Awake();
        SetService.gMountMountFateModelSet.onDataChangeEvts += Refresh;
    }
    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        SetService.gMountMountFateModelSet.onDataChangeEvts -= Refresh;
    }
    bool inited = false;
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        List<MountMountFateModel> dataList = MountService.GetAllMountFates();
        if (dataList != null)
        {
            dataList.Sort(new MountFateCompare());
            data = dataList.ConvertAll<ModelBase>((MountMountFateModel x) => x);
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
            // The flag is set even when no first row exists, so the automatic selection is tried
            // only once.
            inited = true;
        }
    }
}

/// <summary>
/// Unlocked fates sort before locked ones, then by ascending cfgId; e.g. a locked fate with id 1
/// comes after an unlocked fate with id 7.
/// </summary>
public class MountFateCompare : IComparer<MountMountFateModel>
{
    public int Compare(MountMountFateModel x, MountMountFateModel y)
    {
        if (x.unlock && !y.unlock)
        {
            return -1;
        }
        if (x.unlock == y.unlock)
        {
            return x.cfgId.CompareTo(y.cfgId);
        }
        return 1;
    }
}

/*
 * Lists the open targets of one type, or of all types when targetType equals the all-type
 * constant. It keeps only the targets shown for the given group state and orders them by sort.
 * After the view updates, the entry matching defaultSelCfgId is selected and a click is simulated
 * on it; an unknown id selects the first row instead.
 */
using System;
using System.Collections.Generic;

public class GroupTargetWin_TargetItem_Adapter : AdapterBase
{
    private List<GameGroupTargetCfgModel> list;
    private int targetType;
    private int defaultSelCfgId;
    private bool haveGroup;

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        if(targetType == Formula.FMA_GROUP_All_AIM_TYPE)
        {
            // isCanShow filters targets by whether the player has a group.
            list = Singleton<GroupService>.instance.GetAllOpenGroupTarget().FindAll(x=>x.isCanShow(haveGroup));
        }
        else
        {
            list = Singleton<GroupService>.instance.GetOpenGroupTargetByType(targetType).FindAll(x => x.isCanShow(haveGroup));
        }
        if (list != null)
        {
            list.Sort((x, y) =>
            {
                return x.sort.CompareTo(y.sort);
            });
            liteData = list.ConvertAll<LiteModelBase>(x => x);
        }
        else
        {
            liteData = null;
        }
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        if (list != null)
        {
            int selIdx = list.FindIndex(x => x.cfgId == defaultSelCfgId);
            SetSelIdx(selIdx < 0 ? 0 : selIdx);
            SimulationClickSel();

            // The scroll panel is refreshed only when the preset target was found in the list.
            if(selIdx >= 0 && wrapListView != null && wrapListView.GetScrollView != null && wrapListView.GetScrollView.panel != null)
            {
                wrapListView.GetScrollView.panel.Refresh();
            }
        }
    }

    public void SetParam(int targetType,int defaultSelCfgId,bool haveGroup)
    {
        this.targetType = targetType;
        this.defaultSelCfgId = defaultSelCfgId;
        this.haveGroup = haveGroup;
        Refresh();
    }
}

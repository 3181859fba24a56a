/*
 * Builds the list of the other group members with the leader last, and keeps the grid rows in
 * order by sorting them on sibling index. It also opens the role menu for a member passed up from
 * a row.
 */
using UnityEngine;
using System.Collections.Generic;
using GameS2CSprotoType;

/// <summary>
/// 队员列表界面
/// </summary>
public class MainWin_GroupMemberBoardAdapter : AdapterBase
{
    public UIGrid grid;
    public int infoClassify = 2;

    protected override void Awake()
    {
        base.Awake();
        if (null != grid)
        {
            grid.onCustomSort += Compare;
        }
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        if (null != grid)
        {
            grid.onCustomSort -= Compare;
        }
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        if (null != Singleton<GroupService>.instance.myGroup)
        {
            List<GameGroupMemberModel> datas = new List<GameGroupMemberModel>();
            List<GameGroupMemberModel> ds = Singleton<GroupService>.instance.myGroup.groupMemberSet.GetAllModels();
            for (int i = 0; i < ds.Count; i++)
            {
                // The player's own entry is left out.
                if (ZoneObjectService.selfUid.Equals(ds[i].uid))
                {
                    continue;
                }
                if (ds[i].uid.Equals(Singleton<GroupService>.instance.myGroup.leaderUid))
                {
                    datas.Add(ds[i]);
                }
                else
                {
                    // Non-leaders are inserted at the front, so they end up in reverse set order
                    // with the leader after them; for example A, L, B with leader L becomes B, A,
                    // L.
                    datas.Insert(0, ds[i]);
                }
            }

            data = datas.ConvertAll(x => (ModelBase)x);
        }
        else
        {
            // Without a group the adapter gets no data.
            data = null;
        }
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();

        if (null != listViewModel)
        {
            listViewModel.ContainerReposition();
        }
    }
    int Compare(Transform x, Transform y)
    {
        // Reversed comparison: rows with a higher sibling index sort first.
        return y.GetSiblingIndex().CompareTo(x.GetSiblingIndex());
    }

    void OpenTargetRoleInfoWin(ModelBase targetDautm)
    {
        if (null != data && null != targetDautm)
        {
            // The menu is anchored at its top-right pivot to the view of the last data item,
            // whichever member was passed in.
            UIViewModelBase uivm = GetViewByIndex(data.Count - 1);
            if (null != uivm)
            {
                UIDefWinService.OpenTargetRoleCommMenuWin(targetDautm.uid, infoClassify, 1, UIWidget.Pivot.TopRight, uivm.gameObject);
            }
        }
    }
}

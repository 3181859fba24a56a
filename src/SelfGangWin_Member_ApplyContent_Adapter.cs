/*
 * Lists pending join applications from the apply member set and rebuilds whenever that set reports
 * a change.
 */
using System.Collections.Generic;
using UnityEngine;

public class SelfGangWin_Member_ApplyContent_Adapter : AdapterBase
{
    protected override void Awake()
    {
        base.Awake();
        // Subscribed in Awake and removed in DoOnDestroy, so the handler lives as long as the
        // component.
        GangService.applyMemberSet.onDataChangeEvts += OnApplyMemberDataChange;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        GangService.applyMemberSet.onDataChangeEvts -= OnApplyMemberDataChange;
    }

    protected override void DoEnable()
    {
        // Enabling sets isMoveToTop, while change-driven refreshes clear it before calling
        // Refresh.
        isMoveToTop = true;
        base.DoEnable();
    }

    protected override void Start()
    {
        base.Start();
        Refresh();
    }

    private void OnApplyMemberDataChange()
    {
        isMoveToTop = false;
        Refresh();
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        // A null list from GetAllModels leaves the adapter with null data.
        List<PlayerGangApplyMemberModel> list = GangService.applyMemberSet.GetAllModels();
        if(list != null)
        {
            data = list.ConvertAll<ModelBase>(x => x);
        }else
        {
            data = null;
        }
    }
}

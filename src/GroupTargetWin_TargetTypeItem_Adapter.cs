/*
 * Supplies a list view with the group target types from GroupService and preselects one of them.
 * SetParam stores the wanted config id and refreshes. OnOrganizeData rebuilds the data, and
 * DoUpdateExtViewModel finds the matching index and sets it as the selection. On the next
 * LateUpdate, a click on that selection is simulated once.
 */
using UnityEngine;
using System.Collections.Generic;

public class GroupTargetWin_TargetTypeItem_Adapter : AdapterBase
{
    private int defaultSelCfgId;
    private List<GameGroupTargetTypeCfgModel> list;

    public GroupTargetWin_TargetTypeItem_Adapter()
    {
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        list = Singleton<GroupService>.instance.GetAllGroupTargetType();

        if (null != list)
        {
            liteData = list.ConvertAll((GameGroupTargetTypeCfgModel x) => 
            {
                return x as LiteModelBase;
            });
        }
        else
        {
            liteData = null;
        }
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();

        if (null != list)
        {
            var sel = list.FindIndex((GameGroupTargetTypeCfgModel x)=> 
            {
                return x.cfgId == defaultSelCfgId;
            });

            // FindIndex returns -1 when no entry has defaultSelCfgId, so the selection falls back
            // to the first entry.
            SetSelIdx(sel < 0 ? 0 : sel);

            isDirty = true;
        }
    }

    private bool isDirty;
    private void LateUpdate()
    {
        if(isDirty)
        {
            isDirty = false;
            SimulationClickSel();
        }
    }

    public void SetParam(int cfgId)
    {
        defaultSelCfgId = cfgId;

        Refresh();
    }
}

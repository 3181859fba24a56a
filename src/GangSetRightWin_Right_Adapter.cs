/*
 * Lists the permissions belonging to the group set by SetParam by filtering the global permission
 * config set on rightGroup. The set is filled on first use when it has no models, and each
 * SetParam call refreshes the list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GangSetRightWin_Right_Adapter : AdapterBase
{
    private int groupId;

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        List<PlayerGangRightCfgModel> list = null;
        if (SetService.gPlayerGangRightCfgModelSet.models.Count == 0)
        {
            SetService.FillAllPlayerGangRightCfgModel(SetService.gPlayerGangRightCfgModelSet);
        }
        list = SetService.gPlayerGangRightCfgModelSet.FindAllModel(x => x.rightGroup.Equals(this.groupId));

        if (list != null)
        {
            this.liteData = list.ConvertAll(x => (LiteModelBase)x);
        }
        else
        {
            this.liteData = null;
        }
    }

    public void SetParam(int groupId)
    {
        this.groupId = groupId;
        this.Refresh();
    }
}

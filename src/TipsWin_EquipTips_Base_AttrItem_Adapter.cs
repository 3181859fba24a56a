/*
 * Keeps the attribute list given to SetParam and, in OnOrganizeData, converts it to liteData for
 * the row views, setting liteData to null when the list is null.
 */
using System.Collections.Generic;
using UnityEngine;

public class TipsWin_EquipTips_Base_AttrItem_Adapter : AdapterBase
{
    List<ShowAttrInfoModel> list;

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        if (list != null)
        {
            liteData = list.ConvertAll(x => (LiteModelBase)x);
        }
        else
        {
            liteData = null;
        }
    }

    public void SetParam(List<ShowAttrInfoModel> list)
    {
        this.list = list;
        Refresh();
    }
}

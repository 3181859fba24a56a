/*
 * Feeds a list of suit attributes to the list view. SetParam stores the list and calls Refresh;
 * OnOrganizeData converts the stored list, and a null list gives null liteData.
 */
using UnityEngine;
using System.Collections.Generic;

public class EquipSuitTipsWin_SuitAttrItem_Adapter : AdapterBase
{
    private List<AttrInfo> list;

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        if(list != null)
        {
            liteData = list.ConvertAll<LiteModelBase>(x => x);
        }
        else
        {
            liteData = null;
        }
    }

    public void SetParam(List<AttrInfo> list)
    {
        this.list = list;
        Refresh();
    }
}

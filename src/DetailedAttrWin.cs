/*
 * Window that reads a ZoneObject from its intent under the key "data", hands it to every attribute
 * adapter, then re-lays out the table and resets the scroll view.
 */
using System.Collections.Generic;
using UnityEngine;

public class DetailedAttrWin : WindowModel
{
    public UITable table;
    public UIScrollView scrollView;

    public List<RoleAttrInfo_Item_Adapter> attrAdapters;

    private void OnOpen()
    {
        Refresh();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        ZoneObject datum = intent.GetValue<ZoneObject>("data", null);

        for (int i = 0; i < attrAdapters.Count; ++i)
        {
            attrAdapters[i].SetParam(datum);
        }

        SetTableReposition(table);
        SetScrollResetPosition(scrollView);
    }
}

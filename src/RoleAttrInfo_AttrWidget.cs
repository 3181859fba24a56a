/*
 * Shows one attribute group whose classify is the datum's cfgId, with values read from the
 * ZoneObject held by that datum, which is itself a view. Entries are kept across redraws and
 * updated in place. The widget's height is resized to fit the rows before the list goes to the
 * board adapter.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RoleAttrInfo_AttrWidget : UIViewModelBase
{
    public int mCellCount = 2;
    public int mMinHeight = 55;
    public int mRowHeight = 20;
    public int mRowSpace = 8;
    public LabelModel mAttrWidgetNameLab;
    public AttrItemViewListBoardAdapter mAttrListBoardAdapter;

    private int textId;
    private List<AttrInfo> attrList = new List<AttrInfo>();

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        var classify = datum.cfgId;
        // The title text id is set only once, from the classify plus a fixed offset.
        if (textId == 0)
        {
            textId = classify + 131006;
            mAttrWidgetNameLab.SetText(textId);
        }

        var zoneObj = datumAs<UIViewModelBase>().datumAs<ZoneObject>();
        var career = (zoneObj != null ? zoneObj.career : 0);
        var modelList = UIPropService.GetAttrScoreListByClassify(classify);
        modelList.Sort(new PlayerAttrScoreModelSort());
        for (int i = 0; i < modelList.Count; i++)
        {
            var attr = attrList.Find(x => x.attrId.Equals(modelList[i].id));
            if (attr == null)
            {
                attr = new AttrInfo();
                attr.attrId = modelList[i].id;
                attr.isRecommend = modelList[i].careers.Contains(career);
                attrList.Add(attr);
            }
            // The value is only read when the parent view carries a ZoneObject; otherwise it is
            // left as it was.
            if (zoneObj != null)
                attr.CalcuAttrValue = zoneObj.getShowAttrAtIndex(modelList[i].id);
        }

        if(widget != null)
        {
            int height = mMinHeight;
            // The row count is entries over cells, rounded up. With the defaults, 5 entries in 2
            // cells give 3 rows, so the height is 55 + 20*3 + 8*2 = 131.
            int line = Mathf.CeilToInt((float)attrList.Count / (float)mCellCount);
            height += mRowHeight * line;
            height += mRowSpace * (line - 1);
            widget.SetDimensions(widget.width, height);
        }
        mAttrListBoardAdapter.SetLiteData(attrList.ConvertAll<LiteModelBase>(x => x));
    }

}

public class RoleAttrInfo_AttrWidgetBoardAdapter : AdapterBase
{
}

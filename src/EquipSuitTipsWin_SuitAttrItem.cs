/*
 * Shows one suit attribute's name and value through text id curTextId or nextTextId, chosen by
 * isNext.
 */
using UnityEngine;
using System.Collections.Generic;

public class EquipSuitTipsWin_SuitAttrItem : ListItemView
{
    public bool isNext;
    public LabelModel lab;

    public int curTextId = 137002;
    public int nextTextId = 137003;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        AttrInfo attrInfo = liteDatum as AttrInfo;
        if(attrInfo != null)
        {
            SetLabelData(lab, isNext ? nextTextId : curTextId, new List<object>() { attrInfo.GetAttrNameStr(false), attrInfo.GetValueStr() });
        }
    }
}

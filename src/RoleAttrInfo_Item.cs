/*
 * Draws one attribute entry: an optional icon, the normal or fight name, and the plain value or
 * interval, wrapped in the attribute's value text when it has one. Name and value are colored by
 * whether the attribute is recommended. A decoration object can be shown on the first cell of odd,
 * even or all rows. A click opens a description popup for the matching description id.
 */
using System.Collections.Generic;
using UnityEngine;

public class RoleAttrInfo_Item : ListItemView
{
    public enum ShowGoType
    {
        Nil,
        OddRow,
        EvenRow,
        AllRow,
    }

    public bool isShowFightName = false;
    public bool isShowInterval = false;
    public ShowGoType showGoType = ShowGoType.Nil; 

    public UnityEngine.GameObject go;
    public UISprite iconSp;
    public LabelModel nameLab;
    public LabelModel valueLab;

    public float cell = 2;
    public int defaultNameColorId = 17;
    public int defaultValueColorId = 78;
    public int recommendColorId = 32;
    public int descWidth = 340;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        var attr = liteDatum as AttrInfo;
        if (attr != null)
        {
            var icon = attr.attrModel != null ? attr.attrModel.icon : string.Empty;
            SetGameObjectState(iconSp, !string.IsNullOrEmpty(icon));
            if (!string.IsNullOrEmpty(icon))
            {
                SetSprite(iconSp, icon);
            }

            if (isShowFightName)
            {
                SetLabelData(nameLab, attr.attrModel != null ? attr.attrModel.fightNameText : null);
            }
            else
            {
                SetLabelData(nameLab, attr.attrModel != null ? attr.attrModel.nameText : null);
            }

            string valueStr = string.Empty;
            if (isShowInterval)
            {
                valueStr = attr.GetIntervalStr();
            }
            else
            {
                valueStr = attr.GetValueStr();
            }

            // A valueTxt of 0 leaves the raw value string as it is.
            if (attr.attrModel != null && attr.attrModel.valueTxt != 0)
            {
                valueStr = TextService.GetTextModelFinalText(attr.attrModel.valueTxt, new List<object>() { valueStr });
            }
            SetLabelData(valueLab, valueStr);

            SetLabelColor(nameLab, attr.isRecommend ? recommendColorId : defaultNameColorId);
            SetLabelColor(valueLab, attr.isRecommend ? recommendColorId : defaultValueColorId);
        }

        if (go != null)
        {
            // Rows count from 1. With cell 2, memIds 0 and 1 are row 1 and memIds 2 and 3 are row
            // 2, while memId % cell == 0 picks the first cell of a row. So OddRow shows the object
            // on memIds 0, 4 and 8.
            int row = Mathf.CeilToInt((memId + 1) / cell);
            // With Nil the object's state is left untouched.
            switch (showGoType)
            {
                case ShowGoType.OddRow:
                    SetGameObjectState(go, row % 2 == 1 && memId % cell == 0);
                    break;
                case ShowGoType.EvenRow:
                    SetGameObjectState(go, row % 2 == 0 && memId % cell == 0);
                    break;
                case ShowGoType.AllRow:
                    SetGameObjectState(go, memId % cell == 0);
                    break;
            }
        }

    }

    protected override void OnClick()
    {
        base.OnClick();

        AttrInfo attr = liteDatumAs<AttrInfo>();
        if (attr == null || attr.attrModel == null)
        {
            return;
        }
        UIDefWinService.ShowRuleDescPop(isShowFightName ? attr.attrModel.fightDescId : attr.attrModel.descId, descWidth, this.gameObject, RuleDescPopWin.ShowPos.Left_Bottom_To_Top);
    }
}

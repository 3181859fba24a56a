/*
 * Renders one inlaid stone row: the stone name in its quality tip color, then its attribute text,
 * with the value label placed just after the name's width.
 */
using System.Collections.Generic;
using UnityEngine;

public class TipsWin_EquipTips_Stone_Item : ListItemView
{
    public LabelModel nameLab;
    public LabelModel valueLab;
    /// <summary>
    /// Horizontal offset added after the name label; the default of -5 moves the value slightly
    /// left of the name's right edge.
    /// </summary>
    public int space = -5;
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var info = this.datum as StoneHoleModel;
        if (info != null)
        {
            var stone = info.item;
            if (stone != null)
            {
                SetLabelData(nameLab, new List<object>(){
                    stone.nameText != null ? stone.nameText.finalText : string.Empty
                });
                SetLabelColor(nameLab, stone.quaDef != null ? stone.quaDef.tipsQuaColor : Color.white);
                // The attribute text is built with "\n" and ";" as separators and then passed
                // through MathHelper.ParseGemAttrOnInlayOrUpWin.
                string attrContent = MathHelper.ParseGemAttrOnInlayOrUpWin(stone.GetAttrInfoContentStr(false, "\n", ";"), true);
                SetLabelData(valueLab, attrContent);
                // Only x changes: for example, a name at x 10 with width 80 puts the value at 10 +
                // 80 - 5 = 85.
                valueLab.transform.localPosition = new Vector3(nameLab.GetWidth + nameLab.transform.localPosition.x + space, valueLab.transform.localPosition.y);
            }
        }
    }
}

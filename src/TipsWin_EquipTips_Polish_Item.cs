/*
 * Renders one polish entry row: one of the fixed or random icons by entry type, then the name and
 * value text, both in the entry's quality tip color.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class TipsWin_EquipTips_Polish_Item : ListItemView
{
    public UISprite fixedIcon;
    public UISprite RandomIcon;
    public LabelModel nameLab;
    public LabelModel valueLab;
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var info = liteDatum as EntryInfoModel;
        if (info != null)
        {
            SetGameObjectState(fixedIcon, info.entryEquippedType == EntryEquippedType.Fixed);
            SetGameObjectState(RandomIcon, info.entryEquippedType == EntryEquippedType.Random);

            // White is used when the entry has no config or no quality definition; the name and
            // value always share this color.
            Color color = info.cfg != null && info.cfg.quaDef != null ? info.cfg.quaDef.tipsQuaColor : Color.white;

            SetLabelData(nameLab, new List<object>(){
                    info.cfg != null && info.cfg.nameText != null ? info.cfg.nameText.finalText : string.Empty
                });
            SetLabelColor(nameLab, color);
            SetLabelData(valueLab, info.GetAttrInfoContentStr(false));
            SetLabelColor(valueLab, color);
        }
    }
}

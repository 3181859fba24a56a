/*
 * Shows one entry's name and attribute text, both in the entry's configured color, and blanks both
 * labels for an empty slot. ShowEffect turns on the item's effect, and disabling the item turns it
 * off.
 */
using System.Collections.Generic;

public class EquipmentForgeWin_Recast_EntryItem : ListItemView
{
    public LabelModel entryNameLab;
    public LabelModel attrLab;
    public UIEffectModel uiEffect;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        EntryInfoModel entry = this.liteDatumAs<EntryInfoModel>();
        if (entry != null)
        {
            List<object> mmd = new List<object>();
            // The name falls back to an empty string when the config or its name text is missing.
            mmd.Add(entry.cfg != null && entry.cfg.nameText != null ? entry.cfg.nameText.finalText : string.Empty);
            SetLabelData(entryNameLab, mmd);
            SetLabelColor(entryNameLab, entry.cfg.color);
            SetLabelData(attrLab, entry.GetAttrInfoContentStr(false));
            SetLabelColor(attrLab, entry.cfg.color);
        }
        else
        {
            SetLabelData(entryNameLab, string.Empty);
            SetLabelData(attrLab, string.Empty);
        }
    }

    void OnDisable()
    {
        SetUIEffectState(uiEffect, false);
    }

    public void ShowEffect()
    {
        SetUIEffectState(uiEffect, true);
    }
}

/*
 * Shows one affix entry's name and attribute range in a polish range list, both tinted with the
 * entry config's blackBGColor, or white when there is no config; a null entry blanks both labels.
 */
using System.Collections.Generic;
using UnityEngine;

public class EquipmentForgeWin_EntryPolishRangeItem : ListItemView
{
    public LabelModel mEntryNameLab;
    public LabelModel mEntryAttrRangeLab;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        EntryInfoModel entry = this.liteDatumAs<EntryInfoModel>();
        if (entry != null)
        {
            List<object> parl = new List<object>();
            // The name is the single parameter of text 130012, and it is empty when the config or
            // its name text is missing.
            parl.Add(entry.cfg != null && entry.cfg.nameText != null ? entry.cfg.nameText.finalText : string.Empty);
            SetLabelData(mEntryNameLab, 130012, parl);
            SetLabelColor(mEntryNameLab, entry.cfg != null ? entry.cfg.blackBGColor : Color.white);

            SetLabelData(mEntryAttrRangeLab, entry.GetAttrInfoContentStr(true));
            SetLabelColor(mEntryAttrRangeLab, entry.cfg != null ? entry.cfg.blackBGColor : Color.white);
        }
        else
        {
            SetLabelData(mEntryNameLab, string.Empty);
            SetLabelData(mEntryAttrRangeLab, string.Empty);
        }
    }
}

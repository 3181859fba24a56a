/*
 * One polish entry row. Its name and value share a color taken from the entry config's quality, or
 * white when the config or quality is missing. The name is empty when the config or its name text
 * is missing.
 */
using System.Collections.Generic;
using UnityEngine;

public class TipsWin_EquipRangeTips_Polish_Item : ListItemView
{
	public LabelModel nameLab;

	public LabelModel valueLab;

	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		EntryInfoModel entryInfoModel = this.liteDatum as EntryInfoModel;
		if (entryInfoModel != null)
		{
			Color color = (entryInfoModel.cfg != null && null != entryInfoModel.cfg.quaDef) ? entryInfoModel.cfg.quaDef.tipsQuaColor : Color.white;
			this.SetLabelData(this.nameLab, new List<object>
			{
				(entryInfoModel.cfg != null && null != entryInfoModel.cfg.nameText) ? entryInfoModel.cfg.nameText.finalText : string.Empty
			});
			base.SetLabelColor(this.nameLab, color);
			this.SetLabelData(this.valueLab, entryInfoModel.GetAttrInfoContentStr(true));
			base.SetLabelColor(this.valueLab, color);
		}
	}
}

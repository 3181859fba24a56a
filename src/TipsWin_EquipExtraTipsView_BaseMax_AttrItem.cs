/*
 * One attribute row showing the attribute name and the maximum values of its parts.
 */
using System.Collections.Generic;

public class TipsWin_EquipExtraTipsView_BaseMax_AttrItem : ListItemView
{
	public LabelModel lab;

	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		ShowAttrInfoModel showAttrInfoModel = this.liteDatum as ShowAttrInfoModel;
		if (showAttrInfoModel != null)
		{
			string text = string.Empty;
			for (int i = 0; i < showAttrInfoModel.attrList.Count; i++)
			{
				// Values are joined with hyphens: maxima 10 and 20 give "10-20", one part gives
				// "10", and no parts give an empty string.
				if (i > 0)
				{
					text += "-";
				}
				text += showAttrInfoModel.attrList[i].GetMaxValue;
			}
			this.SetLabelData(this.lab, new List<object>
			{
				showAttrInfoModel.nameText.finalText,
				text
			});
		}
	}
}

/*
 * One base attribute range row: the name followed by each part's minimum and maximum, formatted
 * with one of two text ids.
 */
using System.Collections.Generic;

public class TipsWin_EquipRangeTips_Base_AttrRangItem : ListItemView
{
	public LabelModel lab;

	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		ShowAttrInfoModel showAttrInfoModel = this.liteDatum as ShowAttrInfoModel;
		if (showAttrInfoModel != null)
		{
			// Two parts give the arguments [name, min1, max1, min2, max2]. Text 130045 is used for
			// more than one part, and 130046 otherwise.
			List<object> list = new List<object>();
			list.Add(showAttrInfoModel.nameText.finalText);
			for (int i = 0; i < showAttrInfoModel.attrList.Count; i++)
			{
				list.Add(showAttrInfoModel.attrList[i].GetMinValue);
				list.Add(showAttrInfoModel.attrList[i].GetMaxValue);
			}
			if (showAttrInfoModel.attrList.Count > 1)
			{
				this.SetLabelData(this.lab, 130045, list);
			}
			else
			{
				this.SetLabelData(this.lab, 130046, list);
			}
		}
	}
}

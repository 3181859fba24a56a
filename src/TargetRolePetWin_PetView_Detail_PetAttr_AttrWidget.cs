/*
 * Shows one attribute group's title and attribute list, and resizes its widget so the rows fit.
 */
using System.Collections.Generic;
using UnityEngine;

public class TargetRolePetWin_PetView_Detail_PetAttr_AttrWidget : ListItemView
{
	public LabelModel mAttrWidgetNameLab;
	public List<int> mTextIds;
	public TargetRolePetWin_PetView_Detail_PetAttr_AttrWidget_Adapter adapter;
	public int mCellCount = 2;
	public int mMinHeight = 55;
	public int mRowHeight = 20;
	public int mRowSpace = 8;

	#region 原生方法

	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		int attrRow = 0;
		var att = liteDatum as ShowAttrClassify;
		if (att != null)
		{
			SetLabelData(mAttrWidgetNameLab,
			             mTextIds.Count >= att.classify && att.classify > 0 ? mTextIds[att.classify - 1] : 0);
			adapter.SetParam(att.showList);
			attrRow = att.showList.Count;
		}

		if (widget != null)
		{
			int height = mMinHeight;
			// Rows are the attribute count divided by mCellCount, rounded up: 5 attributes in 2
			// cells give 3 rows, so the height is 55 + 20*3 + 8*2 = 131. With no attributes, the
			// height becomes 55 - 8 = 47.
			int rowMultiple = Mathf.CeilToInt(attrRow / (float) mCellCount);
			height += mRowHeight * rowMultiple;
			height += mRowSpace * (rowMultiple - 1);
			widget.SetDimensions(widget.width, height);
		}
	}

	#endregion
}

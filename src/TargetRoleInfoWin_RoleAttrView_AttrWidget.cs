/*
 * One attribute category row: it shows the category title from mTextIds and hands its attributes
 * to the inner adapter. It then resizes its widget to fit the resulting rows.
 */
using UnityEngine;
using System.Collections.Generic;

public class TargetRoleInfoWin_RoleAttrView_AttrWidget : ListItemView
{
	
	public LabelModel mAttrWidgetNameLab;
	public List<int> mTextIds;

	public int mCellCount = 2;
	public int mMinHeight = 55;
	public int mRowHeight = 20;
	public int mRowSpace = 8;

	public TargetRoleInfoWin_RoleAttrView_AttrItem_Adapter adapter;

	protected override void DoUpdateView ()
	{
		base.DoUpdateView ();
		
		var attrView = liteDatum as ShowAttrClassify;
		int attrCount = 0;
		if (attrView != null) {
			// classify is 1-based, so classify 2 uses mTextIds[1]. Zero, negative values or values
			// past the list show text id 0.
			SetLabelData (mAttrWidgetNameLab, mTextIds.Count >= attrView.classify && attrView.classify > 0 ? mTextIds [attrView.classify - 1] : 0);
			adapter.SetParam (attrView.showList);
			attrCount = attrView.showList.Count;
		}

		if (widget != null) {
			int height = mMinHeight;

			// Rows of mCellCount cells: 5 attributes give 3 rows, so the height is 55 + 20*3 + 8*2
			// = 131. No attributes give 55 - 8 = 47.
			var rowNum = Mathf.CeilToInt ((float)attrCount / mCellCount);

			height += mRowHeight * rowNum;
			height += mRowSpace * (rowNum - 1);

			widget.SetDimensions (widget.width, height);
		}
	}
}

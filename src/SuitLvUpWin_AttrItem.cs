/*
 * Suit attribute row that fills its label's two parameters with the attribute's name and value
 * strings.
 */
using UnityEngine;
using System.Collections.Generic;

public class SuitLvUpWin_AttrItem : ListItemView {
	public LabelModel contenLab;

	protected override void DoUpdateView () {
		base.DoUpdateView ();
		AttrInfo attr = liteDatum as AttrInfo;
		if (attr != null) {
			SetLabelData(contenLab, new List<object>(){attr.GetAttrNameStr(false), attr.GetValueStr()});
		}
	}
}

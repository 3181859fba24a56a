/*
 * Source row that writes the item's ownerCount, as a string, into its text label's parameters.
 */
using UnityEngine;
using System.Collections.Generic;

public class GemComposeWin_SourceItem : ListItemView {
	public UIWidget mDependencyTip;
	public ButtonModel mBtn1;
	public LabelModel mBtnLab;
	public LabelModel mTextLab;

	protected override void DoUpdateView () {
		base.DoUpdateView ();
		ItemInfoModel infoModel = liteDatum as ItemInfoModel;
		if (infoModel != null) {
			List<object> args = new List<object>();
			args.Add(infoModel.ownerCount.ToString());
			mTextLab.SetTextByParam(args);
		}
	}
}

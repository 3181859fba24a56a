/*
 * Shows the selected item's name and description text ids, and clears both labels when there is no
 * datum.
 */
using DG.Tweening;
using UnityEngine;

public class ApperanceSelItem_BaseInfoView : UIViewModelBase
{
	public LabelModel lblName;
	public LabelModel lblDesc;

	protected override void DoUpdateView()
	{
		base.DoUpdateView();

		if (this.datum != null)
		{
			this.lblName.SetText(this.datum.nameId);
			this.lblDesc.SetText(this.datum.descId);
		}
		else
		{
			// The cast selects the TextModel overload so a null can be passed.
			this.lblName.SetText((TextModel)null);
			this.lblDesc.SetText((TextModel)null);
		}
	}
}

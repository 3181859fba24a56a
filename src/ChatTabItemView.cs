/*
 * List cell that labels a chat tab; a click hands that tab's model to the parent window as
 * OnChannelBtnClicked.
 */
using UnityEngine;

public class ChatTabItemView : UIViewModelBase
{
	public LabelModel lblName;
	protected override void OnClick()
	{
		base.OnClick();
		if (this.datum != null)
		{
			ChatTabItemModel uid = (ChatTabItemModel)this.datum;
			base.NotifyParentWin("OnChannelBtnClicked", uid);
		}
	}
	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		if (this.datum == null)
		{
			return;
		}
		base.SetLabelData(this.lblName, this.datum.nameId);
	}
}

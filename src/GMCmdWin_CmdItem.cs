/*
 * A drop-down row that shows a command's name, or empty text if it has none. Clicking it hands its
 * datum to the parent's OnClickCmdItem.
 */
using UnityEngine;

public class GMCmdWin_CmdItem : UIViewModelBase
{
	public LabelModel mLab;
	
	protected override void DoUpdateView ()
	{
		base.DoUpdateView ();
		GMCmdModel cmd = this.liteDatumAs<GMCmdModel>();
		if(cmd!=null) {
			mLab.SetTextByStr(cmd.name);
		}
		else {
			mLab.SetTextByStr(string.Empty);
		}
	}
	
	protected override void OnClick ()
	{
		base.OnClick ();
		NotifyParentWin("OnClickCmdItem",liteDatum);
	}
}

/*
 * Shows the fashion system's default description text in the empty-selection command panel.
 */
using UnityEngine;

public class ApperanceNullCmdView : UIViewModelBase
{
	public LabelModel lblDesc;

	protected override void DoUpdateView()
	{
		var desc = TextService.GetTextModel(ApperanceService.fashionSystem.defaultDescId);
		this.lblDesc.SetTextByStr(desc.finalText);;
	}
}

/*
 * Fills the extra-info panel of an equipment tip: which careers can use it, a fixed tips text, the
 * base-maximum attribute list, and the polish entry counts (minimum, maximum, current). It then
 * lays out the table and sizes its own widget to the table content.
 */
using System.Collections.Generic;
using UnityEngine;

public class TipsWin_EquipExtraTipsView : FragmentModel
{
	public UITable table;

	public LabelModel careerLab;

	public TipsWin_EquipExtraTipsView_BaseMax baseMax;

	public LabelModel polishLab;

	public LabelModel tipsLab;

	public int tipsLabTxtId = 130019;

	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		PlayerEquipmentModel playerEquipmentModel = this.datum as PlayerEquipmentModel;
		if (playerEquipmentModel != null)
		{
			string text = string.Empty;
			// Career names are each followed by a space. For example, two careers give "A B " with
			// a trailing space, and no careers give an empty string.
			for (int i = 0; i < playerEquipmentModel.careers.Count; i++)
			{
				text = text + SysDefService.GetCareerNameByIdx(playerEquipmentModel.careers[i]) + " ";
			}
			this.SetLabelData(this.careerLab, new List<object>
			{
				text
			});
			this.SetLabelData(this.tipsLab, this.tipsLabTxtId);
			base.SetViewDatum(this.baseMax, this.datum);
			this.SetLabelData(this.polishLab, new List<object>
			{
				playerEquipmentModel.FixedAndRandomEntryMinNum,
				playerEquipmentModel.FixedAndRandomEntryMaxNum,
				playerEquipmentModel.CurFixedAndRandomEntryNum
			});
		}
		// Layout and sizing run even when the datum is not equipment. The widget resize is skipped
		// when there is no widget.
		this.table.RepositionAll();
		if (this.widget != null)
		{
			Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(this.table.transform, false);
			UILogicService.SetWidgetDimensions(this.widget, bounds.size);
		}
	}
}

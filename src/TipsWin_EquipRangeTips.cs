/*
 * Renders the tip for unappraised equipment: quality frame, name, icon, type, level, base
 * attribute ranges, polish entries and the random entry count range. Afterwards its widget height
 * is set to the table height plus minHeight. The icon view is created once in Awake and reused on
 * every update.
 */
using System.Collections.Generic;
using UnityEngine;

public class TipsWin_EquipRangeTips : FragmentModel
{
	private static int gQualityType = 2;

	public UIWidget itemWidget;

	public UISprite quaSprite;

	public LabelModel nameLab;

	public LabelModel lvLab;

	public LabelModel typeLab;

	public UITable table;

	/// <summary>
	/// Added to the laid-out table height; for example, a table 200 high gives a widget 312 high.
	/// </summary>
	public int minHeight = 112;

	public TipsWin_EquipRangeTips_Base baseAttrRange;

	public TipsWin_EquipRangeTips_Polish polishRange;

	public LabelModel randomPolishLab;

	private Package_PropItem itemView;

	private QualityFrame mFrame;

	protected override void Awake()
	{
		base.Awake();
		GameObject gameObject = UILoadPrefabService.LoadPropItem();
		if (gameObject != null)
		{
			this.itemView = UIService.AddObject<Package_PropItem>(this.itemWidget.gameObject, gameObject);
			// The icon view is marked as shown in tips mode.
			this.itemView.SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_TIPS;
		}
	}

	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		PlayerEquipmentModel playerEquipmentModel = this.datum as PlayerEquipmentModel;
		if (playerEquipmentModel != null)
		{
			// The quality sprite is hidden when QuaDef is missing. The name and random polish
			// colors then fall back to white.
			base.SetGameObjectState(this.quaSprite, playerEquipmentModel.QuaDef != null);
			// The quality frame is created on the first update and reused after that.
			if (this.mFrame == null)
			{
				this.mFrame = new QualityFrame
				{
					quaIcon = this.quaSprite
				};
			}
			this.mFrame.UpdateQuality(TipsWin_EquipRangeTips.gQualityType, playerEquipmentModel.quality);
			this.SetLabelData(this.nameLab, playerEquipmentModel.nameText);
			base.SetViewDatum(this.itemView, this.datum);
			base.SetGameObjectState(this.itemView, true);
			base.SetLabelColor(this.nameLab, (playerEquipmentModel.QuaDef != null) ? playerEquipmentModel.QuaDef.tipsQuaColor : Color.white);
			this.SetLabelData(this.typeLab, playerEquipmentModel.subTypeText);
			this.SetLabelData(this.lvLab, new List<object>
			{
				playerEquipmentModel.upLevel
			});
			base.SetLabelColor(this.lvLab, UIPropService.GetLvDisplayColorByUseLv(playerEquipmentModel.upLevel));
			base.SetViewDatum(this.baseAttrRange, this.datum);
			base.SetViewDatum(this.polishRange, this.datum);
			this.SetLabelData(this.randomPolishLab, new List<object>
			{
				playerEquipmentModel.randomEntryMin,
				playerEquipmentModel.randomEntryMax
			});
			base.SetLabelColor(this.randomPolishLab, (playerEquipmentModel.QuaDef != null) ? playerEquipmentModel.QuaDef.tipsQuaColor : Color.white);
		}
		// The height is recomputed even when the datum is not equipment, and the widget's width is
		// kept.
		this.table.RepositionAll();
		Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(this.table.transform, false);
		this.widget.SetDimensions(this.widget.width, (int)bounds.size.y + this.minHeight);
	}
}

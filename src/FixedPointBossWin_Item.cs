/*
 * Row for one fixed-point boss entry, showing the map name with its line, the remaining monster
 * and boss counts, and a goto button. Entries whose activityType equals
 * Formula.FMA_YIMOLUANSHI_TYPE_ID show the YimoLab text in place of the count grid, and they hide
 * goto behind a required-level label until the player reaches the map's need_level.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class FixedPointBossWin_Item : UIViewModelBase
{
	public LabelModel mapNameLab;
	public LabelModel remainMonsterNumLab;
	public LabelModel remainBossNumLab;
	public ButtonModel gotoBtn;
	public LabelModel levelLab;
	public UIGrid grid;
	public LabelModel YimoLab;

	protected override void DoUpdateView ()
	{
		base.DoUpdateView ();
		FixedPointBossModel cfgModel = this.datumAs<FixedPointBossModel> ();
		if (cfgModel != null) {
			string mName = TextService.GetTextModelFinalText (CfgService.gMapModelBaseCSVCfgLoader.GetnameIdById (cfgModel.mapId));
			SetLabelData (mapNameLab, new List<object> { mName, cfgModel.lineId });
			var needLv = CfgService.gMapModelBaseCSVCfgLoader.Getneed_levelById (cfgModel.mapId);
			var isOpen = (ZoneObjectService.selfLevel >= needLv);
			// Goto stays visible for other types; for that type it needs self level at least
			// need_level, e.g. level 60 against need 55 shows it.
			SetGameObjectState (gotoBtn, (!cfgModel.activityType.Equals (Formula.FMA_YIMOLUANSHI_TYPE_ID) || isOpen));
			SetGameObjectState (levelLab, cfgModel.activityType.Equals (Formula.FMA_YIMOLUANSHI_TYPE_ID) && !isOpen);
			// The level text is filled only when the label, and every parent, is active.
			if (levelLab.gameObject.activeInHierarchy) {
				SetLabelData (levelLab, new List<object> { needLv });
			}
			remainMonsterNumLab.SetTextByParam (new List<object> { cfgModel.monsterCount });
			remainBossNumLab.SetTextByParam (new List<object> { cfgModel.bossCount });
			// Each count label is hidden when its count is zero.
			SetGameObjectState (remainBossNumLab, cfgModel.bossCount != 0);
			SetGameObjectState (remainMonsterNumLab, cfgModel.monsterCount != 0);
			// With zero monsters and zero bosses the button is disabled.
			gotoBtn.SetBtnState (cfgModel.bossCount + cfgModel.monsterCount > 0);
			// The model is kept on the button for FixedPointBossWin's goto handler.
			gotoBtn.datum = cfgModel;
			SetLabelData (YimoLab, TextService.GetTextModelFinalText (cfgModel.languadeId));

			SetGameObjectState (grid, !cfgModel.activityType.Equals (Formula.FMA_YIMOLUANSHI_TYPE_ID));
			SetGameObjectState (YimoLab, cfgModel.activityType.Equals (Formula.FMA_YIMOLUANSHI_TYPE_ID));
			// Repositions the grid after its children are shown or hidden so the visible labels
			// close up.
			grid.Reposition ();
		}
	}
}

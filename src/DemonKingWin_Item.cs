/*
 * Row for one demon king entry: it shows the map name with its line, the remaining monster and
 * boss counts, and a goto button. For entries whose activityType equals
 * Formula.FMA_YIMOLUANSHI_TYPE_ID, it shows the YimoLab text instead of the count grid, and it
 * swaps goto for a level label while the player is below the map's need_level.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class DemonKingWin_Item : UIViewModelBase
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
		DemonKingModel cfgModel = this.datumAs<DemonKingModel> ();
		if (cfgModel != null) {
			string mName = TextService.GetTextModelFinalText (CfgService.gMapModelBaseCSVCfgLoader.GetnameIdById (cfgModel.mapId));
			SetLabelData (mapNameLab, new List<object> { mName, cfgModel.lineId });
			var needLv = CfgService.gMapModelBaseCSVCfgLoader.Getneed_levelById (cfgModel.mapId);
			var isOpen = (ZoneObjectService.selfLevel >= needLv);
			// For example, with need_level 50 and self level 45 on that type, goto is hidden and
			// the level label shows 50; other types always show goto.
			SetGameObjectState (gotoBtn, (!cfgModel.activityType.Equals (Formula.FMA_YIMOLUANSHI_TYPE_ID) || isOpen));
			SetGameObjectState (levelLab, cfgModel.activityType.Equals (Formula.FMA_YIMOLUANSHI_TYPE_ID) && !isOpen);
			// activeInHierarchy also depends on the parents, so the level is only written when the
			// label is actually visible.
			if (levelLab.gameObject.activeInHierarchy) {
				SetLabelData (levelLab, new List<object> { needLv });
			}
			remainMonsterNumLab.SetTextByParam (new List<object> { cfgModel.monsterCount });
			remainBossNumLab.SetTextByParam (new List<object> { cfgModel.bossCount });
			SetGameObjectState (remainBossNumLab, cfgModel.bossCount != 0);
			SetGameObjectState (remainMonsterNumLab, cfgModel.monsterCount != 0);
			// The button is enabled only while at least one monster or boss remains.
			gotoBtn.SetBtnState (cfgModel.bossCount + cfgModel.monsterCount > 0);
			// Stores the model on the button so that the window's OnClickGotoBtn can read it back.
			gotoBtn.datum = cfgModel;
			SetLabelData (YimoLab, TextService.GetTextModelFinalText (cfgModel.languadeId));

			SetGameObjectState (grid, !cfgModel.activityType.Equals (Formula.FMA_YIMOLUANSHI_TYPE_ID));
			SetGameObjectState (YimoLab, cfgModel.activityType.Equals (Formula.FMA_YIMOLUANSHI_TYPE_ID));
			grid.Reposition ();
		}
	}
}

/*
 * On each view update that has an OperationModel, asks the server for boss challenge info. A
 * successful reply sets the description text id and fills the adapter with career definitions from
 * career_list. Ids with no matching CareerDef are skipped.
 */
using System.Collections.Generic;
using GameSprotoType;
using Sproto;

public class OperationBossChallengeView : OperationTargetBaseView {
	public LabelModel descLab;
	public AdapterBase adapter;

	protected override void DoUpdateView() {
		base.DoUpdateView();
		OperationModel tempDatum = datumAs<OperationModel>();
		if(tempDatum == null) {
			return;
		}
		GameFacade.GetCBossInfo((rsp) => {
			game_c2s_get_cboss_info.response response = (game_c2s_get_cboss_info.response)rsp;
			if(response != null && response.errno == Formula.FMA_ERROR_CODE_SUCCESS) {
				SetLabelData(descLab, (int)response.desc);

				if(response.HasCareer_list && adapter != null) {
					List<CareerDef> list = new List<CareerDef>();
					for(int i = 0, count = response.career_list.Count; i < count; i++) {
						CareerDef tempItem = SetService.gCareerDefSet.GetModel((int)response.career_list[i]);
						if(tempItem != null) {
							list.Add(tempItem);
						}
					}
					adapter.SetData_New(list, true);
				}
			}
		});
	}

}

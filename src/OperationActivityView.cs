/*
 * Shows an activity target from an OperationTaskModel. args[0] selects the player activity by
 * type, which the goto button then runs. args[1] is the description text id, and args[2] scales
 * both progress numbers.
 */
using UnityEngine;
using System.Collections.Generic;
using GameSprotoType;
using Sproto;

public class OperationActivityView : OperationTargetBaseView {
	/// <summary>
	/// 描述
	/// </summary>
	public LabelModel descLab;
	/// <summary>
	/// 进度
	/// </summary>
	public LabelModel progressLab;
	public GameObject gotoBtn;

	private PlayerActivityModel activityModel;

	protected override void DoUpdateView() {
		base.DoUpdateView();

		OperationTaskModel tempDatum = datumAs<OperationTaskModel>();
		if(tempDatum != null && tempDatum.args != null && tempDatum.args.Count > 0) {
			int type = MathHelper.TransStrToInt(tempDatum.args[0].ToString());
			activityModel = SetService.gPlayerActivityModelSet.FindModel(x => x.type == type);

			SetLabelData(descLab, tempDatum.args.Count > 1 ? MathHelper.TransStrToInt(tempDatum.args[1].ToString()) : 0);

			int maxArg = tempDatum.args.Count > 2 ? MathHelper.TransStrToInt(tempDatum.args[2].ToString()) : 0;

			// Both values are multiplied by args[2]. For example, curNum 3 and maxNum 10 with a
			// factor of 5 show 15 and 50. A missing factor shows 0 for both.
			SetLabelData(progressLab, new List<object>() { (float)tempDatum.curNum * maxArg, (float)tempDatum.maxNum * maxArg });
		}
	}

	void OnClickGotoBtn() {
		if(activityModel != null) {
			activityModel.ExecuteOperationGoto();
		}
	}
}

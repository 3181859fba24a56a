/*
 * Fragment showing a mount rank from one MountCurrRankModel: score, rank level, speed bonus, two
 * total-attribute lists, current-versus-next attributes and the upgrade panel. Nothing is drawn
 * unless both the model and its rank are set. Both MountTotalAttrAdapter fields receive the same
 * model and split its attributes by classify. The rule button opens the leagueAwardRuler popup at
 * rulerPos.
 */
using UnityEngine;
using System.Collections.Generic;

public class MountRankView : FragmentModel {
	/// <summary>
	/// 战力
	/// </summary>
	public NumChangeView numChangeView;
	/// <summary>
	/// 等阶数值
	/// </summary>
	public LabelModel currRankLab;
	public MountRankUpgradeView upgradeView;
	/// <summary>
	/// 加速数值
	/// </summary>
	public LabelModel speedLab;
	/// <summary>
	/// 基础属性
	/// </summary>
	public MountTotalAttrAdapter baseAttrAdapter;
	/// <summary>
	/// 十星加成属性
	/// </summary>
	public MountTotalAttrAdapter otherAttrAdapter;
	/// <summary>
	/// 进阶属性
	/// </summary>
	public AdapterBase nextAttrAdapter;

	public float oneAttrX;
	public float twoAttrX;
	List<MountAttrInfoModel> mAttrInfoList;

	public RuleDescPopWin.ShowPos rulerPos = RuleDescPopWin.ShowPos.Left_Bottom_to_Bottom;
	public int leagueAwardRuler = 291031;

	protected override void DoUpdateView() {
		base.DoUpdateView();
		MountCurrRankModel tempDatum = datumAs<MountCurrRankModel>();
		if(tempDatum != null && tempDatum.rank != null) {

			if(numChangeView != null) {
				numChangeView.SetParam(tempDatum.totalScore);
			}
			SetLabelData(currRankLab, new List<object>() { tempDatum.rankLevel });
			// This is integer math, so a speed of 1500 shows as 15 and a speed of 50 shows as 0.
			SetLabelData(speedLab, new List<object>() { tempDatum.rank.speed * 100 / 10000 });
		
			if(mAttrInfoList == null) {
				mAttrInfoList = new List<MountAttrInfoModel>();
			}
			else {
				mAttrInfoList.Clear();
			}
			for(int i = 0, max = tempDatum.rank.attrList.Count; i < max; i++) {
				MountAttrInfoModel mountAttr = new MountAttrInfoModel();
				// Each current attribute is paired with the same index in the next rank, so the
				// next rank's attrList must be at least as long. At the last rank the paired side
				// is null.
				mountAttr.SetAttr(tempDatum.rank.attrList[i], (tempDatum.rank.nextRank != null) ? tempDatum.rank.nextRank.attrList [i] : null);
				mAttrInfoList.Add(mountAttr);
			}
			// Without a next rank the grid moves to oneAttrX; otherwise it moves to twoAttrX.
			ResetGrid(tempDatum.rank.nextRank == null);
			nextAttrAdapter.SetLiteData(mAttrInfoList.ConvertAll<LiteModelBase>(x => x));
			SetViewDatum(baseAttrAdapter, tempDatum);
			SetViewDatum(otherAttrAdapter, tempDatum);

			SetViewLiteDatum(upgradeView, tempDatum.rank);
		}
	}

	void ResetGrid(bool isOneX) {
		Vector3 pos = nextAttrAdapter.transform.localPosition;
		pos.x = isOneX ? oneAttrX : twoAttrX;
		nextAttrAdapter.transform.localPosition = pos;
	}

	void OnClickRuleBtn(ButtonModel btn) {
		UIDefWinService.ShowRuleDescPop(leagueAwardRuler, btn.gameObject, rulerPos);
	}
}

/*
 * Fills one row from its BombManItemModel: rank, name, career name and bomb count go into labels,
 * and selfGo is shown only when the row's uid equals the local player's uid.
 */
using UnityEngine;

public class BombManItem : UIViewModelBase {
	public GameObject selfGo;
	public LabelModel rankLab;
	public LabelModel nameLab;
	public LabelModel careerLab;
	public LabelModel bombLab;

	protected override void DoUpdateView() {
		base.DoUpdateView();
		BombManItemModel tempDatum = liteDatumAs<BombManItemModel>();
		if(tempDatum == null) {
			return;
		}
		SetGameObjectState(selfGo, tempDatum.uid == ZoneObjectService.selfUid);
		SetLabelData(rankLab, tempDatum.rank.ToString());
		SetLabelData(nameLab, tempDatum.name);
		SetLabelData(careerLab, SysDefService.GetCareerNameByIdx(tempDatum.career));
		SetLabelData(bombLab, tempDatum.bombCount.ToString());
	}

}

/*
 * Label cell that shows the desId text of the RankInfoLiteModel that RankInfoItem binds to it.
 */
using UnityEngine;

public class RankInfoChooseItem : UIViewModelBase
{
	public LabelModel myNmae;

	protected override void DoUpdateView ()
	{
		base.DoUpdateView ();
		RankInfoLiteModel model = this.liteDatumAs<RankInfoLiteModel> ();
		myNmae.SetText (model.desId);
	}
}

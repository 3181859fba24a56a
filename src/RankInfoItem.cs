/*
 * One entry of the third-level sub menu. It shows one of three styled variants, depending on
 * whether the entry is first, last or in between, and keeps that variant's toggle. On click it
 * either shows the cached rank rows in the right-hand view or asks the server for rows, depending
 * on how many are cached.
 */
using System.Collections.Generic;
using UnityEngine;

public class RankInfoItem : UIViewModelBase
{
	public RankInfoChooseItem first;
	public RankInfoChooseItem middle;
	public RankInfoChooseItem last;

	public UIToggle mytoggle;
	public RankRightPartView belongRightPartView;

	protected override void DoUpdateView ()
	{
		base.DoUpdateView ();
		RankInfoLiteModel model = this.liteDatumAs<RankInfoLiteModel> ();
		// All three variants are hidden first, so a reused item shows only the variant for its new
		// model, or none when the model is null.
		first.gameObject.SetActive (false);
		middle.gameObject.SetActive (false);
		last.gameObject.SetActive (false);

		if (model != null) {			
			if (model.isFirst) {
				first.gameObject.SetActive (true);
				mytoggle = first.gameObject.GetComponent<UIToggle> ();
				first.liteDatum = model;
			} else if (model.isLast) {
				last.gameObject.SetActive (true);
				mytoggle = last.gameObject.GetComponent<UIToggle> ();
				last.liteDatum = model;
			} else {
				middle.gameObject.SetActive (true);
				mytoggle = middle.gameObject.GetComponent<UIToggle> ();
				middle.liteDatum = model;
			}
		}
	}

	protected override void OnClick ()
	{
		if (mytoggle != null) {
			mytoggle.value = true;
		}
		RankInfoLiteModel model = this.liteDatumAs<RankInfoLiteModel> ();
		// Without a model or menu, the detail list is refreshed with no rows and -1 for both
		// classifies.
		if(model == null || model.belongMenu == null){
			belongRightPartView.OnClickSubType (null , -1 , -1);
			return;
		}
		List<RankDetailModel> details = model.belongMenu.GetDetailsByChildClassify (model.classify);
		if (details != null) {
			int detailCount = details.Count;
			// When fewer rows than one page are cached, it requests rows starting at the cached
			// count and scrolls back to the top. For example, with 5 cached rows it calls
			// RequestRank(5). The rows themselves then arrive through the data event.
			if (detailCount < RankService.maxDetailItems_PerPage) {
				model.RequestRank(detailCount);
				belongRightPartView.WaitToRefresh ();
			} else {
				if (belongRightPartView != null) {
					//将自己的排行信息打在标题上
					belongRightPartView.UpdateMyselfInfo (model.belongMenu.classify, model.classify);
					belongRightPartView.OnClickSubType (details,model.belongMenu.classify,model.classify);
				}
				// A full page is shown from the cache at once, and is requested again from 0 if
				// the menu reports that it needs an instant refresh.
				if (model.belongMenu.CheckInstantlyRefresh ()) {
					model.RequestRank(0);
				}
			}
		} else {
			// With no cache yet, it requests from the start.
			model.RequestRank(0);
		}
	}
}

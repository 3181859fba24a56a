/*
 * Writes text ids into the column header labels found among its children, in hierarchy order.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RankHeaderNameList : UIViewModelBase
{
	public List<LabelModel> headerList = new List<LabelModel> ();

	protected override void Awake ()
	{
		base.Awake ();
		headerList = new List<LabelModel> (GetComponentsInChildren<LabelModel> ());
	}

	public void SetData (List<int> nameList)
	{
		for (int i = 0,max = nameList.Count; i < max; i++) {
			// Ids beyond the number of labels are ignored, and labels without an id keep their old
			// text.
			if (i < headerList.Count) {
				headerList[i].SetText (nameList [i]);
			}
		}
	}
}

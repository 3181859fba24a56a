/*
 * Rank window. On open it reads the board classify from the intent's first command argument and
 * the sub type from the player's career. After a 0.1 s delay it simulates a click on that board's
 * menu, but only if both values are positive. Closing clears all cached rank rows and the intent's
 * arguments.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RankWin : WindowModel
{
	public RankRealizeTypeAdapter mymenuController;
	public RankRightPartView rightView;

	int selOpenClassify;
	int selOpensubtype;

	void OnOpen ()
	{
		selOpenClassify = -1;
		selOpensubtype = -1;
		if (!string.IsNullOrEmpty(intent.cmdArgs1))
		{
			selOpenClassify = CustConvert.CastTo<int>(intent.cmdArgs1);
		}
		CareerDef career = SetService.gCareerDefSet.FindModel(x => x.cfgId == ZoneObjectService.SelfObject.career);
		if(career != null)
		{
			selOpensubtype = career.sub_type;
		}
		StartCoroutine (Delay ());
	}
	
	void OnClose ()
	{
		Singleton<RankService>.instance.ClearAllRankDetailsData ();
		intent.cmdArgs1 = string.Empty;
		intent.cmdArgs2 = string.Empty;
	}

	IEnumerator Delay ()
	{
		yield return new WaitForSeconds (0.1f);
		// Both values stay -1 when the argument is empty or no career matches, which skips the
		// jump.
		if (selOpenClassify > 0 && selOpensubtype > 0) {
			RankMenuModel model = Singleton<RankService>.instance.GetSecondMenuModel (selOpenClassify);
			if(model != null){
				mymenuController.SimulateClickAMenu (model);
			}
		}
	}
}

/*
 * Passes skill group rows to its adapter and forwards a clicked skill item to receiveGo as
 * "OnClickSkillGroupSkillItem", tolerating a missing receiver.
 */
using System.Collections.Generic;
using UnityEngine;

public class SkillGroupList : FragmentModel
{
	public SkillGroupList_Adapter adapter;

	public GameObject receiveGo; //自己的go

	public void SetParam(List<SkillFitGroupModel> list)
	{
		adapter.SetParam (list);
	}

	void OnClickSkillItem(SkillWin_SkillItem skillItem)
	{
		if (receiveGo != null)
			receiveGo.SendMessage ("OnClickSkillGroupSkillItem", skillItem,SendMessageOptions.DontRequireReceiver);
	}
}

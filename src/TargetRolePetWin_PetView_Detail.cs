/*
 * On every view update, passes its datum unchanged to both the attribute fragment and the
 * aptitude-and-skill fragment.
 */
using UnityEngine;

public class TargetRolePetWin_PetView_Detail : FragmentModel
{
	public TargetRolePetWin_PetView_Detail_PetAttr petAttr;
	public TargetRolePetWin_PetView_Detail_AptitudeSkill aptitudeSkill;

	#region 原生方法

	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		SetViewDatum(petAttr, datum);
		SetViewDatum(aptitudeSkill, datum);
	}

	#endregion
}

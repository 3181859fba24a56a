/*
 * Fragment holding the attribute adapter; its view update does nothing beyond the base update.
 */
using UnityEngine;

public class TargetRolePetWin_PetView_Detail_PetAttr : FragmentModel
{
	public TargetRolePetWin_PetView_Detail_PetAttr_Adapter adapter;

	#region 原生方法

	protected override void DoUpdateView()
	{
		base.DoUpdateView();
	}

	#endregion
}

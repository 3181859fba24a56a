using UnityEngine;
using System.Collections.Generic;

public class TargetRolePetWin_PetBarItem_Adapter : AdapterBase
{
	private List<PlayerPetBarModel> list;

	protected override void OnOrganizeData ()
	{
		base.OnOrganizeData ();
		if (list != null) {
			data = list.ConvertAll<ModelBase> (x => x);
		} else {
			data = null;
		}
	}

	protected override void DoUpdateExtViewModel ()
	{
		base.DoUpdateExtViewModel ();

		var selIdx = GetSelIdx ();
		// If the chosen bar holds no pet, the selection falls back to index 0. The click below
		// then uses index 0.
		if (data != null && data.Count > selIdx) {
			var model = data [selIdx] as PlayerPetBarModel;
			if (model.pet == null) {
				SetSelIdx (0);
				selIdx = 0;
			}
			listViewModel.GetVM (selIdx).ClickCo ();
		}
	}

	public void SetParam (List<PlayerPetBarModel> eList)
	{
		list = eList;
		Refresh ();
	}
}

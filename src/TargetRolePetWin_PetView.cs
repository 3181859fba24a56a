/*
 * Shows another player's pet bars in an adapter and the selected pet in the base and detail
 * content, or a no-pet widget when the player has no pets. Clicking a pet bar sends that bar's pet
 * to both content views.
 */
using UnityEngine;

public class TargetRolePetWin_PetView : FragmentModel
{
	public TargetRolePetWin_PetBarItem_Adapter adapter;
	public UIWidget petParWidget;
	public UIWidget noPetWidget;
	public TargetRolePetWin_PetView_Base baseContent;
	public TargetRolePetWin_PetView_Detail detailContent;

	#region 原生方法

	protected override void DoEnable()
	{
		// Reparents the adapter under petParWidget before the base enable logic runs.
		adapter.transform.parent = petParWidget.transform;
		base.DoEnable();
	}

	protected override void DoUpdateView()
	{
		base.DoUpdateView();

		var data = datum as SystemPlayerModel;

		if (adapter != null)
		{
			adapter.SetParam(data != null ? data.petBars.GetAllModels() : null);
		}

		// Content is shown only when the player has at least one pet; the bar list itself comes
		// from petBars.
		var isPetPlayer = (data != null && data.pets != null && data.pets.GetAllModels().Count != 0);
		SetGameObjectState(baseContent, isPetPlayer);
		SetGameObjectState(detailContent, isPetPlayer);
		SetGameObjectState(noPetWidget, !isPetPlayer);
	}

	#endregion

	#region Model event

	private void OnClickPetBar(PlayerPetBarModel model)
	{
		if (model != null)
		{
			SetViewDatum(baseContent, model.pet);
			SetViewDatum(detailContent, model.pet);
		}
	}

	#endregion
}

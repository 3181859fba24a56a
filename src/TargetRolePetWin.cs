/*
 * Window for the other player's pets: it falls back to SystemPlayerService.otherPlayer when opened
 * without data. It then shows either the fighting pet's view or the no-pet view.
 */
using UnityEngine;

public class TargetRolePetWin : WindowModel
{
	#region Role View
	public UIViewModelBase petView;
	public UIViewModelBase noPetView;
	#endregion
	
	void OnOpen ()
	{
		if (datum == null) {
			datum = SystemPlayerService.otherPlayer;
		}
	}

	protected override void DoUpdateView ()
	{
		base.DoUpdateView ();
		var role = datum as SystemPlayerModel;
		if (role == null) {
			return;
		}

		SetCommonBoardTitle (role.baseInfo.playerName);

		// Only the fighting pet is shown. When there is none, the pet view is hidden and gets no
		// data.
		var pet = role.GetFightingPet ();
		var isPet = pet != null;
		SetGameObjectState (petView, isPet);
		SetGameObjectState (noPetView, !isPet);
		if (isPet) {
			SetViewDatum (petView, pet);
		}
	}
}

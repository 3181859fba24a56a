/*
 * Window for another player's role: it titles the board with the player's name, passes the whole
 * player to the visual view and passes the zone object to the attribute view.
 */
using UnityEngine;

public class TargetRoleInfoWin : WindowModel
{
	#region Common View
	public TargetRoleInfoWin_RoleVisualView visualView;
	#endregion
	#region Role View
	public UIViewModelBase attrView;
	#endregion
	
	void OnOpen ()
	{
		// With no datum supplied, it uses SystemPlayerService.otherPlayer; a supplied datum is
		// refreshed instead.
		if (datum == null) {
			datum = SystemPlayerService.otherPlayer;
		} else {
			Refresh ();
		}
	}
	
	protected override void DoUpdateView ()
	{
		base.DoUpdateView ();
		var role = datum as SystemPlayerModel;
		if (role != null) {
			SetCommonBoardTitle (role.baseInfo.playerName);
			SetViewDatum (visualView, this.datum);
			SetViewDatum (attrView, role.zoneObj);
		}
	}
}

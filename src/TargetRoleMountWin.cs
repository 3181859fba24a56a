/*
 * When opened, shows the other player's current mount rank model from MountService in the rank
 * view.
 */
using UnityEngine;

public class TargetRoleMountWin : WindowModel
{
	public MountRankView mountRankView;
	
	void OnOpen ()
	{
		SetViewDatum (mountRankView, MountService.othersMountCurrRankModle);
	}
	
	void OnClose ()
	{
		
	}
}

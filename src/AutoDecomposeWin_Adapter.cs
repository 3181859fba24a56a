/*
 * Lists every auto-decompose setting model in the shared model set. It subscribes Refresh to the
 * set's change event in Awake and unsubscribes on destroy, so the list follows changes to that
 * set.
 */
using UnityEngine;

public class AutoDecomposeWin_Adapter : AdapterBase
{
	#region Model
	#endregion

	#region Method

	protected override void Awake()
	{
		base.Awake();
        SetService.gPackageAutoDecomposeModelSet.onDataChangeEvts += Refresh;
	}

	protected override void DoOnDestroy()
	{
		base.DoOnDestroy();
        SetService.gPackageAutoDecomposeModelSet.onDataChangeEvts -= Refresh;
	}

	protected override void OnOrganizeData()
	{
		base.OnOrganizeData();
        liteData = SetService.gPackageAutoDecomposeModelSet.models.ConvertAll<LiteModelBase>(x => x);
	}
	#endregion
}

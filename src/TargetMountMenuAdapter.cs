/*
 * Feeds the menu with the other player's mounts sorted by MountCompare, and asks the fragment to
 * refocus after every reorganize. On the first view update it simulates a click on the first item,
 * so a mount is selected when the menu opens.
 */
using UnityEngine;
using System.Collections.Generic;

public class TargetMountMenuAdapter : AdapterBase
{
	private bool inited;

	protected override void OnOrganizeData ()
	{
		base.OnOrganizeData ();
		List<PlayerMountModel> mounts = MountService.GetAllOthersModels ();
		if (mounts != null) {
			mounts.Sort (new MountCompare ());
			data = mounts.ConvertAll<ModelBase> (x => x);
		} else {
			data = null;
		}
		NotifyFragment ("FocusItem");
	}

	protected override void DoUpdateExtViewModel ()
	{
		base.DoUpdateExtViewModel ();
		Init ();
	}

	private void Init ()
	{
		if (!inited) {
			UIViewModelBase first = GetViewByIndex (0);
			if (first != null) {
				first.SimulationClick (true);
			}
			// Set even when no first item exists, so the automatic click is tried only once.
			inited = true;
		}
	}
}

/*
 * Feeds the list with the other player's mount fates sorted by MountFateCompare, and asks the
 * fragment to refocus after every reorganize. On the first view update it simulates a click on the
 * first item, so a fate is selected when the view opens.
 */
using UnityEngine;
using System.Collections.Generic;

public class TargetMountFateAdapter : AdapterBase
{
	private bool inited;

	protected override void OnOrganizeData ()
	{
		base.OnOrganizeData ();
		List<MountMountFateModel> fates = MountService.GetAllOthersMountFates ();
		if (fates != null) {
			fates.Sort (new MountFateCompare ());
			data = fates.ConvertAll<ModelBase> (x => x);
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
			// inited is set even when there is no first item, so a list that starts empty never
			// gets an automatic selection later.
			inited = true;
		}
	}
}

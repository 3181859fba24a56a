/*
 * Gives every adapter the same titles datum, shows or hides each one by the showName setting, then
 * repositions the table so the visible titles restack.
 */
using System.Collections.Generic;

public class HUDTitlesView : FragmentModel
{
	public UITable table;

	public List<HUDTitlesAdapter> adapters;

	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		for (int i = 0; i < adapters.Count; i++)
		{
			HUDTitlesAdapter hUDTitlesAdapter = adapters[i];
			hUDTitlesAdapter.liteDatum = liteDatum;
			SetGameObjectState(hUDTitlesAdapter, LocalDataService.gGameModelSetting.showName);
		}
		if (table != null)
		{
			table.RepositionAll();
		}
	}
}

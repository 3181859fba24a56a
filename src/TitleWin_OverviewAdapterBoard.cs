/*
 * Lists the titles of a TitleOverViewModel datum; a null lytitles list leaves the adapter with
 * null data.
 */
using UnityEngine;
public class TitleWin_OverviewAdapterBoard :AdapterBase
{
	public TitleWin_OverviewAdapterBoard()
	{
	}

	protected override void OnOrganizeData()
	{
		base.OnOrganizeData();
		var datumModel = datumAs<TitleOverViewModel>();
		var lymodel = datumModel.lytitles;
		if (lymodel != null)
		{
			data = lymodel.ConvertAll(x => x as ModelBase);
		}
		else
		{
			data = null;
		}
	}
	private void OnChengHaoDataChangeEvt()
	{
		BackToTop(false);
		Refresh();
	}
	public void SetParam()
	{
		// ResetParam runs first, so Refresh rebuilds from cleared parameters.
		ResetParam();
		Refresh();
	}
}

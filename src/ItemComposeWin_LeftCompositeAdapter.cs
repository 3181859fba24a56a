/*
 * Left list of composites. DoRefresh sorts the list in place, shows it and selects the first row.
 */
using System.Collections.Generic;

/// <summary>
/// description:合成页面左侧列表
/// </summary>

public class ItemComposeWin_LeftCompositeAdapter : AdapterBase
{
    public List<CompositeModel> list;

    public void DoRefresh(List<CompositeModel> dataList)
    {
        list = dataList;
        // Composable entries come first, then ascending cfgId. The factor 10 lets the IsCanCompose
        // comparison outweigh the cfgId comparison.
        list.Sort((lh, rh) => rh.IsCanCompose.CompareTo(lh.IsCanCompose) * 10 + lh.cfgId.CompareTo(rh.cfgId));
        Refresh();

        if (listViewModel != null && listViewModel.GetVM(0) != null)
        {
			// The simulated click on row 0 makes the window select it.
			listViewModel.GetVM(0).SimulationClick(true);
        }
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        if (list != null && list.Count > 0)
        {
            data = list.ConvertAll(x => (ModelBase)x);
        }
        else
        {
            // A null or empty list gives an empty view.
            data = null;
        }
    }
}

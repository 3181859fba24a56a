/*
 * Builds the title list from every configured gang title and starts it on the title stored by
 * SetParam.
 */
using UnityEngine;

/// <summary>
/// @see SelfGangWin_Info_SetTitleContent
/// </summary>
public class GangSetTitleWin_Adapter : AdapterBase
{
    public int title;

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        var arr = SetService.gPlayerGangTitleCfgModelSet.models;
        liteData = arr.ConvertAll(x => { return (LiteModelBase)x; });
        int idx = 0;
        if (arr != null)
        {
            // FindIndex gives -1 when no config has the stored title, and Max then picks the first
            // row. For example, a missing title gives index 0, and a title found at index 2 gives
            // index 2.
            idx = arr.FindIndex(x => x.title.Equals(title));
        }

        SetSelIdx(Mathf.Max(0, idx));
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        // Simulates a click on the selected row only when that row exists, so the preselected
        // title is clicked on the user's behalf.
        var currSelIdx = GetSelIdx();
        if (liteData != null && liteData.Count > currSelIdx)
        {
            var willSelectVM = listViewModel.GetVM(currSelIdx);
            if (willSelectVM != null)
            {
                willSelectVM.SimulationClick(true);
            }
        }
    }

    public void SetParam(int title)
    {
        this.title = title;
        Refresh();
    }
}

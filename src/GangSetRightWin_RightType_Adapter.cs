/*
 * Builds the title list of the rights window from the inspector's typeList, resolving each id to
 * its title config once in Awake. The list refreshes whenever gang member data changes, and model
 * state is reset on enable. After each rebuild the selected row is clicked in code, starting the
 * selection chain down to members.
 */
using System.Collections.Generic;
using UnityEngine;

public class GangSetRightWin_RightType_Adapter : AdapterBase
{
    public List<int> typeList;
    private List<PlayerGangTitleCfgModel> list = new List<PlayerGangTitleCfgModel>();

    protected override void Awake()
    {
        base.Awake();
        if (this.typeList != null)
        {
            for (int i = 0; i < this.typeList.Count; i++)
            {
                this.list.Add(SetService.FindElseCreatePlayerGangTitleCfgModel(
                    typeList[i], typeList[i]));
            }
        }
        // Subscribed here and removed in DoOnDestroy so the handler does not outlive the view.
        GangService.memberSet.onDataChangeEvts += this.Refresh;
    }

    protected override void DoEnable()
    {
        this.ResetModel();
        base.DoEnable();
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        GangService.memberSet.onDataChangeEvts -= this.Refresh;
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        if (this.list != null)
        {
            this.liteData = this.list.ConvertAll(x => (LiteModelBase)x);
        }
        else
        {
            this.liteData = null;
        }
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        int selIdx = this.GetSelIdx();
        if (this.liteData != null && this.liteData.Count > selIdx)
        {
            var viewModel = this.listViewModel.GetVM(selIdx);
            if (viewModel != null)
            {
                viewModel.SimulationClick(true);
            }
        }
    }
}

/*
 * Lists the gang members holding the title set by SetRightType. After each rebuild it clicks the
 * selected row in code so the enclosing window receives a member selection, and parameters are
 * reset on enable.
 */
using System;
using UnityEngine;

public class GangSetRightWin_Member_Adapter : AdapterBase
{
    private int mRightType;

    protected override void DoEnable()
    {
        this.ResetParam();
        base.DoEnable();
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        var memberList = GangService.memberSet.FindAllModel(x => x.title.Equals(mRightType));
        if (memberList != null)
        {
            this.data = memberList.ConvertAll(x => (ModelBase)x);
        }
        else
        {
            this.data = null;
        }
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        // The simulated click runs only when the selected index is within the member count, so a
        // title with no members selects nobody.
        int selIdx = this.GetSelIdx();
        if (this.data != null && this.data.Count > selIdx)
        {
            var viewModel = this.listViewModel.GetVM(selIdx);
            if (viewModel != null)
            {
                viewModel.SimulationClick(true);
            }
        }
    }

    public void SetRightType(int rightType)
    {
        this.mRightType = rightType;
        this.Refresh();
    }
}

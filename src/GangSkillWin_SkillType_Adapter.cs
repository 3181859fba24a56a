/*
 * Supplies the skill-type list from the global PlayerGangSkillTypeCfgModel set, filling that set
 * from config on first use when it is empty. After each view update it simulates a click on the
 * selected entry, so the selection drives the rest of the window. Reset clears the parameters and
 * rebuilds the list.
 */
using System.Collections.Generic;
using UnityEngine;

public class GangSkillWin_SkillType_Adapter : AdapterBase
{
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        var modelSet = SetService.gPlayerGangSkillTypeCfgModelSet;
        List<PlayerGangSkillTypeCfgModel> result = modelSet.GetAllModels();
        if (result.Count == 0)
        {
            SetService.FillAllPlayerGangSkillTypeCfgModel(modelSet);
            result = modelSet.GetAllModels();
        }
        data = result.ConvertAll<ModelBase>(x => x);
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();

        if (data.Count > 0 && listViewModel!=null)
        {
            UIViewModelBase vm = listViewModel.GetVM(GetSelIdx());
            if (vm != null)
            {
                // Guarded because GetVM may return no view for the selected index.
                vm.SimulationClick();
            }
        }
    }

    public void Reset()
    {
        ResetParam();
        Refresh();
    }
}

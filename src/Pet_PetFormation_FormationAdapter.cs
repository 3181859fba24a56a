/*
 * Lists all formations ordered by cfgId and simulates a click on the selected one after every view
 * update. The first update selects index 0 unless SetParam has already chosen an index. SetParam
 * sets the selection and rebuilds.
 */
using System;
using System.Collections.Generic;

public class Pet_PetFormation_FormationAdapter : AdapterBase
{
    //从cfg获取
    private List<PetFormationModel> forMations;//formationModel 从 cfg中获取，所以无变化

    private bool isDirty = true; //是否第一次更新

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        forMations = SetService.gPetFormationModelSet.GetAllModels();
        forMations.Sort((PetFormationModel l, PetFormationModel r) =>
        {
            return l.cfgId.CompareTo(r.cfgId);
        });
        data = forMations.ConvertAll<ModelBase>(x => x);
    }
    
    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        if (isDirty)
        {
            SetSelIdx(0);
            isDirty = false;
        }
        SimulationClickSel();
    }

    public void SetParam(int memId)
    {
        isDirty = false;
        SetSelIdx(memId);
        Refresh();
    }
}

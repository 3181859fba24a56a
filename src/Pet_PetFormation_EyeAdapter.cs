/*
 * Lists the eyes of one formation, ordered by cfgId, and rebuilds when the player's level changes
 * so lock states follow. On the first view update only, it selects the first eye and simulates a
 * click, so the parent fragment shows that eye.
 */
using System;
using System.Collections.Generic;

public class Pet_PetFormation_EyeAdapter : AdapterBase
{
    private List<PetFormationEyeModel> eyes = new List<PetFormationEyeModel>();

    /// <summary>
    /// Stays 0 until SetParam is called, so any earlier rebuild looks for eyes of formation 0.
    /// </summary>
    private int formationId;

    private bool isDirty = true; //是否第一次更新

    protected override void Awake()
    {
        base.Awake();
        ZoneObjectService.OnSelfLvChangeEvt += Refresh;
    }
    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        ZoneObjectService.OnSelfLvChangeEvt -= Refresh;
    }
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        eyes = SetService.gPetFormationEyeModelSet.FindAllModel(x => x.formationId.Equals(formationId));
        eyes.Sort((PetFormationEyeModel l, PetFormationEyeModel r) =>
        {
            return l.cfgId.CompareTo(r.cfgId);
        });
        data = eyes.ConvertAll<ModelBase>(x => x);
    }
    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        if (isDirty)
        {
            SetSelIdx(0);
            SimulationClickSel();//达到让第一个选项选中，但是休眠状态下不刷新
            isDirty = false;
        }
    }
    public void SetParam(int forId)
    {
        formationId = forId;
        Refresh();
    }
}

/*
 * Lists the passive skills of this adapter's classify, sorted by cfgId. The list is rebuilt
 * whenever SkillService raises OnPassiveSkillChange. On the first view update it simulates a click
 * on the first view, so one skill starts selected.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class MarriageSkillAdapter : AdapterBase
{
    private bool inited;
    
    protected override void Awake()
    {
        base.Awake();

        // Paired with the unsubscribe in DoOnDestroy, so a destroyed adapter is not refreshed.
        SkillService.OnPassiveSkillChange += Refresh;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();

        SkillService.OnPassiveSkillChange -= Refresh;
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        List<PlayerSkillModel> skillList = SkillService.GetPassiveSkillByType(classify);
        if ( skillList != null ) {
            // Ascending cfgId, so skills with ids 3, 1, 2 show as 1, 2, 3.
            skillList.Sort((x, y) =>
            {
                return x.cfgId.CompareTo(y.cfgId);
            });
            data = skillList.ConvertAll<ModelBase>((x) => { return (ModelBase)x; });
        } else {
            // No skills of this classify clears the data.
            data = null;
        }
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();

        Init();
    }

    private void Init()
    {
        // inited is never reset, so only the first update selects the first view; later refreshes
        // do not click again.
        if ( inited == false ) {
            UIViewModelBase viewModel = GetViewByIndex(0);
            if ( viewModel != null ) {
                viewModel.SimulationClick(true);
            }

            inited = true;
        }
    }
}

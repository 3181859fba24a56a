/*
 * Lists one entry per skill of the current type by taking the level-0 config rows for that type.
 * SetParam clears the parameters, stores the type, rebuilds the list and resets the scroll
 * position. The list also rebuilds whenever the player's skill set changes. After each update it
 * simulates a click on the selected entry.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GangSkillWin_Skill_Adapter : AdapterBase
{
        private int skillType;

    public void SetParam(int type)
    {
        ResetParam();
        skillType = type;
        Refresh();
    ResetScorllPos();
    }

    protected override void Awake()
    {
        base.Awake();
        GangService.skillSet.onDataChangeEvts += Refresh;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        GangService.skillSet.onDataChangeEvts -= Refresh;
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        // Level-0 rows stand for the skills themselves; each item view looks up the player's
        // actual level.
        List<PlayerGangSkillLevelModel> temps = SetService.gPlayerGangSkillLevelModelSet.FindAllModel(
            x => x.type.Equals(skillType) && x.level.Equals(0)
            );
        data = temps.ConvertAll<ModelBase>(x => x);
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        if (data.Count > 0 && listViewModel != null)
        {
            UIViewModelBase vm = listViewModel.GetVM(GetSelIdx());
            // Unlike the type adapter, this path has no null check on the view returned for the
            // selected index.
            vm.SimulationClick();
        }
    }

}

/*
 * Fills the list with a SystemPlayerModel datum's common skills, then, on the first update with
 * items, simulates a click on the first group view's center.
 */
using UnityEngine;

public class SPSkillAdapter : AdapterBase
{
    /// <summary>
    /// Cleared only after a successful simulated click, so the click happens at most once per
    /// adapter.
    /// </summary>
    private bool first = true;
    public SPSkillAdapter()
    {

    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        SystemPlayerModel player = this.datum as SystemPlayerModel;
        if(player != null)
        {
            data = player.GetCommonSkills().ConvertAll<ModelBase>(x => x);
        }
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        if(first&&data!=null&&data.Count>0&&this.listViewModel!=null)
        {
            SPSkillGroupView model = this.listViewModel.GetVM(0) as SPSkillGroupView;
            // If item 0 isn't an SPSkillGroupView, first stays true and the next update retries.
            if (model != null)
            {
                model.center.SimulationClickMast();
                first = false;
            }
        }
    }
}

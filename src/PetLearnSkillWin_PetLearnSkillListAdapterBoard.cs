/*
 * List adapter that shows a PetLearnSkill list handed in by the caller and, after each refresh,
 * simulates a click on the selected row.
 */
using System.Collections.Generic;

public class PetLearnSkillWin_PetLearnSkillListAdapterBoard : AdapterBase
{
    List<PetLearnSkill> learnSkillList;

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        if (learnSkillList!= null)
        {
            liteData = learnSkillList.ConvertAll<LiteModelBase>(x => x);
        }
        else
        {
            liteData = null;
        }
    }

    public void SetParam(List<PetLearnSkill> list, int selIdx)
    {
        // Passing -1 keeps the currently selected index.
        if (selIdx != -1)
        {
            SetSelIdx(selIdx);
        }
        learnSkillList = list;
        Refresh();
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        int idx = GetSelIdx();
        // No click is made when the selected index is past the end of the list.
        if (liteData != null && liteData.Count > idx)
        {
            listViewModel.GetVM(idx).ClickCo();
        }
    }
}

/*
 * List adapter for PetSkillBar items. It keeps the current selection only if that bar holds a
 * skill, and after each refresh it simulates a click on the selected row.
 */
using System.Collections.Generic;

public class PetLearnSkillWin_PetSkillListAdapterBoard : AdapterBase
{
    List<PetSkillBar> petSkillBarList;

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        if (petSkillBarList != null)
        {
            liteData = petSkillBarList.ConvertAll<LiteModelBase>(x => x);
        }
        else
        {
            liteData = null;
        }
    }

    public void SetParam(List<PetSkillBar> list)
    {
        int selIdx = 0;

        petSkillBarList = list;
        int idx = GetSelIdx();
        if (petSkillBarList != null && petSkillBarList.Count > idx)
        {
            // For example, if index 3 is selected and bar 3 has no skill, selection moves to 0. If
            // the index is past the end of the new list, it also becomes 0.
            selIdx = petSkillBarList[idx].skillModel != null ? idx : selIdx;
        }
        SetSelIdx(selIdx);
        Refresh();
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        int idx = GetSelIdx();
        // No click is made when the index is past the end of the list.
        if (liteData != null && liteData.Count > idx)
        {
            listViewModel.GetVM(idx).ClickCo();
        }
    }
}

/*
 * Shows a pet's skill bars: SetParam stores the list and refreshes, and OnOrganizeData turns it
 * into lite data, or null when no list was given.
 */
using System.Collections.Generic;

public class PetWin_PetSkillListAdapterBoard : AdapterBase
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
        petSkillBarList = list;
        Refresh();
    }
}

/// <summary>
/// Menu config row with a level range whose default upper bound is 301. UpdateTree links the row
/// under the row whose classify equals its parentClassify, and leaves rows with parentClassify 0 or
/// less unlinked.
/// </summary>
[CSVModelAttribute("conf_cli_strengthen_strengthen_menu")]
public class StrengthenMenuModel : GameMenuItem
{
    [ModelField("lvl_min")]
    public int lvlMin; //栏位显示的最小等级
    [ModelField("lvl_max")]
    public int lvlMax = 301; //栏位显示的最大等级

    public void UpdateTree()
    {
        if (parentClassify > 0)
        {
            SetParentMenu(SetService.gStrengthenMenuModelSet.FindModel((x) => { return x.classify == parentClassify; }));
            if (parentMenu != null)
            {
                parentMenu.AddChildrenMenu(this);
            }
        }
    }
}

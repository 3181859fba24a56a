/*
 * Supplies the strengthen menu tree to the GameMainMenuAdapter on the same object. Root entries
 * come from the service for the player's level, and children are filtered by each entry's level
 * range. It registers itself as the menu's data source and refreshes once. It refreshes again
 * whenever the menu config set changes, until it is destroyed.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 强化树adapter 
/// </summary>
public class StrengthenMenuDataAdapter : GameMenuDataAdapter
{
    private GameMainMenuAdapter mainMenuAdapter;

    protected override void Awake()
    {
        base.Awake();

        mainMenuAdapter = GetComponent<GameMainMenuAdapter>();
        if (mainMenuAdapter != null)
        {
            mainMenuAdapter.dataAdapter = this;
            mainMenuAdapter.Refresh();
            SetService.gStrengthenMenuModelSet.onDataChangeEvts += mainMenuAdapter.Refresh;
        }
    }

    protected override void OnDestroy()
    {
        if (mainMenuAdapter != null)
        {
            SetService.gStrengthenMenuModelSet.onDataChangeEvts -= mainMenuAdapter.Refresh;
        }

        base.OnDestroy();
    }

    public override List<ModelBase> GetMainMenu()
    {
        List<StrengthenMenuModel> tModelList = StrengthenService.GetMenuRoot(ZoneObjectService.selfLevel);
        return tModelList.ConvertAll((x) => { return x as ModelBase; });
    }

    public override List<ModelBase> GetSubMenu(GameMenuItem menu)
    {
        int lvl = ZoneObjectService.selfLevel;
        if (menu != null && menu.childrenMenu != null)
        {
            List<GameMenuItem> items = menu.childrenMenu
                .FindAll((x) => { StrengthenMenuModel model = (StrengthenMenuModel)x; return model.lvlMin <= lvl && lvl < model.lvlMax; });
            return items.ConvertAll((x) => { return x as ModelBase; });
        }
        return null;
    }
}

/*
 * Builds a menu that mixes system menus with the operations bound to the parent window. The main
 * list merges both kinds and orders them by sortWeight, in a direction set by systemMenuSortType.
 * The main menu adapter refreshes whenever the operation model set changes. Sub menus are the
 * operations whose parent is the clicked menu, sorted ascending.
 */
using System.Collections.Generic;
using UnityEngine;

public class OperationDynamicMenuAdapter : SystemMenuDynamicAdapter
{
    protected override void Awake()
    {
        base.Awake();

        if (mainMenuAdapter != null)
        {
            // The handler is added only when mainMenuAdapter exists at Awake; OnDestroy removes it
            // under the same check.
            SetService.gOperationModelSet.onDataChangeEvts += mainMenuAdapter.Refresh;
        }
    }

    protected override void OnDestroy()
    {
        if (mainMenuAdapter != null)
        {
            SetService.gOperationModelSet.onDataChangeEvts -= mainMenuAdapter.Refresh;
        }

        base.OnDestroy();
    }

    protected override void OnClickSubMenu(GameMenuItem menu)
    {
        // 通用打开逻辑
        ClickMenu(menu);
    }

    public override List<ModelBase> GetMainMenu()
    {
        // System menus are filtered by the menu adapter's classify and the player's own level.
        var systemMenus = SystemMenuService.GetDynamicMenu(mainMenuAdapter.classify, ZoneObjectService.selfLevel, systemMenuSortType);
        var operationMenus = OperationService.GetOperationByWindow(parentWin.cfgId);

        List<ModelBase> ret = systemMenus.ConvertAll(x => (ModelBase)x);
        ret.AddRange(operationMenus.ConvertAll(x => (ModelBase)x));
        // Bottom-to-top and right-to-left sort descending, so weights 1, 3, 2 become 3, 2, 1;
        // every other type sorts ascending to 1, 2, 3.
        switch(systemMenuSortType)
        {
            case SystemMenuService.SystemMenuSortType.Bottom_To_Top:
            case SystemMenuService.SystemMenuSortType.Right_To_Left:
            {
                ret.Sort((ModelBase lh, ModelBase rh) =>
                {
                    return -lh.sortWeight.CompareTo(rh.sortWeight);
                });
            }
                break;
            default:
            {
                ret.Sort((ModelBase lh, ModelBase rh) =>
                {
                    return lh.sortWeight.CompareTo(rh.sortWeight);
                });
            }
                break;
        }
        return ret.ConvertAll(x => (ModelBase)x);
    }

    public override List<ModelBase> GetSubMenu(GameMenuItem menu)
    {
        // Returns null, not an empty list, when there is no menu, no parent window or no matching
        // operations.
        if (menu == null || parentWin == null)
        {
            return null;
        }

        var models = OperationService.GetOperationByParent(menu.cfgId);
        if (models != null)
        {
            // Sorts the list returned by OperationService in place before copying it.
            models.Sort((x, y) => x.sortWeight.CompareTo(y.sortWeight));
            return models.ConvertAll(x => (ModelBase)x);
        }

        return null;

    }
}

/*
 * Feeds the GameMainMenuAdapter on the same object with the system menus for its classify and the
 * player's level. Awake hooks the adapter's Refresh to menu-config, level and task change events
 * and builds once; OnDestroy removes the same handlers. Clicking a main or sub item runs the
 * menu's goto command and, when notifiyMenuEvtToParent is set, forwards the item to the parent
 * under menuEvtName.
 */
using System.Collections.Generic;

public class SystemMenuDataAdapter : GameMenuDataAdapter
{
    public bool notifiyMenuEvtToParent = false;
    public string menuEvtName;
    public SystemMenuService.SystemMenuSortType systemMenuSortType;

    GameMainMenuAdapter mainMenuAdapter;

    protected override void Awake()
    {
        base.Awake();

        mainMenuAdapter = GetComponent<GameMainMenuAdapter>();
        if (mainMenuAdapter != null)
        {
            mainMenuAdapter.dataAdapter = this;
            // Refresh is added as a method group on the same adapter, so the matching -= calls in
            // OnDestroy remove exactly these handlers from the static events.
            SetService.gSystemMenuModelSet.onDataChangeEvts += mainMenuAdapter.Refresh;
            ZoneObjectService.OnSelfLvChangeEvt += mainMenuAdapter.Refresh;
            TaskService.onTaskDataChangeEvt += mainMenuAdapter.Refresh;
            
            mainMenuAdapter.selectFirst = false;
            mainMenuAdapter.isStartRefresh = false;
            mainMenuAdapter.Refresh();
        }
    }

    protected override void OnDestroy()
    {
        if (mainMenuAdapter != null)
        {
            SetService.gSystemMenuModelSet.onDataChangeEvts -= mainMenuAdapter.Refresh;
            ZoneObjectService.OnSelfLvChangeEvt -= mainMenuAdapter.Refresh;
            TaskService.onTaskDataChangeEvt -= mainMenuAdapter.Refresh;
        }
        base.OnDestroy();
    }

    void NotifyToParentWin(GameMenuItem menu)
    {
        if (notifiyMenuEvtToParent)
        {
            NotifyToParent(menuEvtName, menu);
        }
    }

    protected override void OnClickMainMenu(GameMenuItem menu)
    {
        base.OnClickMainMenu(menu);

        SystemMenuModel sysMenu = menu as SystemMenuModel;
        if (sysMenu != null)
        {
            sysMenu.ExcuteGotoCmd();
        }

        NotifyToParentWin(menu);
    }

    protected override void OnClickSubMenu(GameMenuItem menu)
    {
        base.OnClickSubMenu(menu);

        SystemMenuModel sysMenu = menu as SystemMenuModel;
        if (sysMenu != null)
        {
            sysMenu.ExcuteGotoCmd();
        }

        NotifyToParentWin(menu);
    }

    public override List<ModelBase> GetMainMenu()
    {
        if (mainMenuAdapter != null)
        {
            List<SystemMenuModel> menu = SystemMenuService.GetAllMenu(mainMenuAdapter.classify, ZoneObjectService.selfLevel, systemMenuSortType);
            // ConvertAll is needed because a List<SystemMenuModel> cannot be returned as a
            // List<ModelBase>.
            return menu.ConvertAll<ModelBase>(x => x);
        }

        // Without a GameMainMenuAdapter, the menu is empty rather than null.
        return new List<ModelBase>();
    }
}

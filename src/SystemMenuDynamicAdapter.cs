/*
 * Builds a system menu that mixes dynamic entries with ordinary ones for the GameMainMenuAdapter
 * on the same object. Awake links the adapter and subscribes its Refresh to config, dynamic-menu,
 * level and task change events; OnDestroy unsubscribes all four. Unlike SystemMenuDataAdapter, it
 * does not refresh in Awake. GetMainMenu merges both lists and orders them by sortWeight in the
 * direction the sort type implies. Clicks run the item's goto command before optionally notifying
 * the parent window.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 系统菜单动态适配器
/// </summary>
public class SystemMenuDynamicAdapter : GameMenuDataAdapter
{
    public bool notifiyMenuEvtToParent = false;
    public string menuEvtName;
    public SystemMenuService.SystemMenuSortType systemMenuSortType;

    /// <summary>
    /// Protected, so subclasses can reach the adapter this component fills.
    /// </summary>
    protected GameMainMenuAdapter mainMenuAdapter;

    protected override void Awake()
    {
        base.Awake();

        mainMenuAdapter = GetComponent<GameMainMenuAdapter>();
        if (mainMenuAdapter != null)
        {
            mainMenuAdapter.dataAdapter = this;
            SetService.gSystemMenuModelSet.onDataChangeEvts += mainMenuAdapter.Refresh;
            SystemMenuService.onDynamicDataChangeEvt += mainMenuAdapter.Refresh;
            ZoneObjectService.OnSelfLvChangeEvt += mainMenuAdapter.Refresh;
            TaskService.onTaskDataChangeEvt += mainMenuAdapter.Refresh;
        }
    }

    protected override void OnDestroy()
    {
        if (mainMenuAdapter != null)
        {
            SetService.gSystemMenuModelSet.onDataChangeEvts -= mainMenuAdapter.Refresh;
            SystemMenuService.onDynamicDataChangeEvt -= mainMenuAdapter.Refresh;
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
        List<SystemMenuModel> dynMenu = SystemMenuService.GetDynamicMenu(mainMenuAdapter.classify, ZoneObjectService.selfLevel, systemMenuSortType);
        List<SystemMenuModel> normalMenu = SystemMenuService.GetMenu(mainMenuAdapter.classify, ZoneObjectService.selfLevel, systemMenuSortType);
        // Only ordinary entries whose serClassify is 0 are kept for the merge.
        normalMenu.RemoveAll(x => x.serClassify != 0);

        // A null dynamic list makes the whole menu null.
        if (dynMenu == null) return null;

        List<ModelBase> rt = dynMenu.ConvertAll<ModelBase>(x => x);
        rt.AddRange(normalMenu.ConvertAll<ModelBase>(x => x));
        switch (systemMenuSortType)
        {
            case SystemMenuService.SystemMenuSortType.Bottom_To_Top:
            case SystemMenuService.SystemMenuSortType.Right_To_Left:
                // Negating CompareTo gives descending order, so weights 1, 3, 2 become 3, 2, 1.
                // List.Sort is unstable, so equal weights may swap.
                rt.Sort((ModelBase lh, ModelBase rh) => { return -lh.sortWeight.CompareTo(rh.sortWeight); });
                break;
            default:
                // Every other sort type orders by ascending sortWeight.
                rt.Sort((ModelBase lh, ModelBase rh) => { return lh.sortWeight.CompareTo(rh.sortWeight); });
                break;
        }

        // 按照sortWeight排序
        return rt;
    }
}

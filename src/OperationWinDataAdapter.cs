/*
 * Menu data source for the GameMainMenuAdapter on the same object. In Awake it registers itself as
 * that adapter's data adapter and refreshes the adapter on operation changes and on dynamic system
 * menu changes. The main menu merges this window's operations with local and dynamic system menus
 * by sortWeight, and each submenu lists the operations under a menu's cfgId.
 */
using UnityEngine;
using System.Collections.Generic;

public class OperationWinDataAdapter : GameMenuDataAdapter
{
    public bool notifiyMenuEvtToParent; //通知界面菜单项更改
    public SystemMenuService.SystemMenuSortType systemMenuSortType;

    public string menuEvtName;

    private int mWinId;

    protected GameMainMenuAdapter mainMenuAdapter;

    protected override void Awake()
    {
        base.Awake();
        // GetMainMenu reads mainMenuAdapter.classify, so it relies on this component being found
        // here.
        mainMenuAdapter = GetComponent<GameMainMenuAdapter>();
        if (mainMenuAdapter != null)
        {
            mainMenuAdapter.dataAdapter = this;
            SetService.gOperationModelSet.onDataChangeEvts += mainMenuAdapter.Refresh;
            SystemMenuService.onDynamicDataChangeEvt += mainMenuAdapter.Refresh;
        }
    }

    protected override void OnDestroy()
    {
        if (mainMenuAdapter != null)
        {
            SetService.gOperationModelSet.onDataChangeEvts -= mainMenuAdapter.Refresh;
            SystemMenuService.onDynamicDataChangeEvt -= mainMenuAdapter.Refresh;
        }
        base.OnDestroy();
    }

    private void NotifyToParentWin(GameMenuItem menu)
    {
        if (notifiyMenuEvtToParent)
        {
            // Forwards the menu event to the parent only when notifiyMenuEvtToParent is set.
            NotifyToParent(menuEvtName, menu);
        }
    }

    public override List<ModelBase> GetMainMenu()
    {
        List<OperationModel> operationModelList = OperationService.GetOperationByWindow(parentWin.cfgId);
        List<SystemMenuModel> systemMenu = SystemMenuService.GetMenu(mainMenuAdapter.classify, ZoneObjectService.selfLevel, systemMenuSortType);
        // Keeps only system menus whose serClassify is 0; the dynamic menus are added next.
        systemMenu.RemoveAll(x => x.serClassify != 0); //剔除服务器下发的menu
        List<SystemMenuModel> systemMenu2 = SystemMenuService.GetDynamicMenu(mainMenuAdapter.classify, ZoneObjectService.selfLevel, systemMenuSortType);

        List<ModelBase> modelList = operationModelList.ConvertAll<ModelBase>(x => x);
        modelList.AddRange(systemMenu.ConvertAll<ModelBase>(x => x));
        modelList.AddRange(systemMenu2.ConvertAll<ModelBase>(x => x));
        // Sorts ascending by sortWeight; List.Sort is not stable, so the order of items with equal
        // weights is not fixed.
        modelList.Sort((x, y) => x.sortWeight.CompareTo(y.sortWeight));
        return modelList.ConvertAll<ModelBase>(x => x);
    }

    public override List<ModelBase> GetSubMenu(GameMenuItem menu)
    {
        if (menu == null || parentWin == null)
        {
            return null;
        }
        // Returns null, not an empty list, when the menu or parent window is missing or no
        // operations are found.
        List<OperationModel> operationModelList = OperationService.GetOperationByParent(menu.cfgId);
        if(operationModelList != null)
        {
            operationModelList.Sort((x, y) => x.sortWeight.CompareTo(y.sortWeight));
            return operationModelList.ConvertAll<ModelBase>(x => x);
        }
        return null;
    }
}

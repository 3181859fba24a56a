/*
 * List adapter for a main row's sub-menu. Its datum is the parent GameMenuItem set by
 * GameMainMenuView, and its rows come from mainMenuAdapter.GetSubMenu. When selectFirst is set,
 * every view-model update selects and clicks row 0.
 */
using System.Collections.Generic;
using UnityEngine;

public class GameSubMenuAdapter : AdapterBase
{
    public bool selectFirst;
    public GameMainMenuAdapter mainMenuAdapter;

    /// <summary>
    /// Returns an empty list when there is no main adapter or the datum is not a GameMenuItem.
    /// </summary>
    private List<ModelBase> GetSubMenus()
    {
        var mainMenu = datum as GameMenuItem;
        if (mainMenuAdapter != null && mainMenu != null)
        {
            return mainMenuAdapter.GetSubMenu(mainMenu);
        }
        return new List<ModelBase>();
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        data = GetSubMenus();
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        if (selectFirst)
        {
            SetSelIdx(0);
            SimulationClickSel();
        }
    }
};

/*
 * Supplies item-tip menus for one item to the GameMainMenuAdapter on the same object. SetParam
 * stores the classify and item and asks the adapter to refresh. GetMainMenu fetches the matching
 * menus and tags each with the item as its extra datum, or with the equipped part for worn
 * equipment. Clicks pass the parent window's datum to the menu's goto command.
 */
using System.Collections.Generic;
using UnityEngine;

public class SystemMenuItemTipsAdapter : GameMenuDataAdapter
{
    public bool hideNoCount = true;
    public UIWidget bg;
    public UIWidget spaceWidget;

    GameMainMenuAdapter mainMenuAdapter;
    ItemModelBase item;
    int classify;

    protected override void Awake()
    {
        base.Awake();

        mainMenuAdapter = GetComponent<GameMainMenuAdapter>();
        if (mainMenuAdapter != null)
        {
            mainMenuAdapter.dataAdapter = this;
        }
    }

    protected override void OnClickMainMenu(GameMenuItem menu)
    {
        base.OnClickMainMenu(menu);

        SystemMenuModel sysMenu = menu as SystemMenuModel;
        if (sysMenu != null)
        {
            // Null is passed when there is no adapter or no parent window.
            sysMenu.ExcuteGotoCmd(mainMenuAdapter != null && mainMenuAdapter.parentWindow != null ? mainMenuAdapter.parentWindow.datum : null);
        }
    }

    public override List<ModelBase> GetMainMenu()
    {
        List<SystemMenuModel> menu = SystemMenuService.GetItemTipsMenu(classify, ZoneObjectService.selfLevel, item);

        if (hideNoCount)
        {
            // With hideNoCount set, the whole object is hidden when no menu matches.
            gameObject.SetActive(menu.Count > 0);
        }

        ModelBase datum = null;
        PlayerEquipmentModel equipment = item as PlayerEquipmentModel;
        // Worn equipment is represented by its part from EquipmentService rather than by the item
        // itself.
        if (equipment != null && equipment.equipped)
        {
            datum = Singleton<EquipmentService>.instance.GetPartById(equipment.equipPart);
        }
        else
        {
            datum = item;
        }

        for (int i = 0, imax = menu.Count; i < imax; i++)
        {
            menu[i].useExtDatum = true;
            menu[i].extDatum = datum;
        }

        if (spaceWidget != null)
        {
            // The spacer shows only when at least one menu entry exists.
            spaceWidget.gameObject.SetActive(menu != null && menu.Count > 0);
        }

        return menu.ConvertAll<ModelBase>(x => x);
    }

    public void SetParam(int classify, ItemModelBase item)
    {
        this.classify = classify;
        this.item = item;
        if (mainMenuAdapter != null)
        {
            mainMenuAdapter.Refresh();
        }
    }
}

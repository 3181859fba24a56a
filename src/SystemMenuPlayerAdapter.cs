/// <summary>
/// 设置菜单角色数据适配器
/// </summary>
public class SystemMenuPlayerAdapter : GameMenuDataAdapter
{
    /// <summary>
    /// 菜单排序类型
    /// </summary>
    public SystemMenuService.SystemMenuSortType systemMenuSortType;

    GameMainMenuAdapter mainMenuAdapter;

    protected override void Awake()
    {
        base.Awake();
        // Registers itself as the data adapter of a GameMainMenuAdapter on the same GameObject.
        // GetMainMenu reads that adapter's datum and classify, so one must be present.
        mainMenuAdapter = GetComponent<GameMainMenuAdapter>();
        if (mainMenuAdapter != null)
        {
            mainMenuAdapter.dataAdapter = this;
        }
    }

    protected override void OnClickMainMenu(GameMenuItem menu)
    {
        base.OnClickMainMenu(menu);

        // Main and sub menu clicks both run the entry's goto command after the base handling.
        // Items that are not a SystemMenuModel only get the base behaviour.
        SystemMenuModel menuModel = menu as SystemMenuModel;
        if (menuModel != null)
        {
            menuModel.ExcuteGotoCmd();
        }
    }

    protected override void OnClickSubMenu(GameMenuItem menu)
    {
        base.OnClickSubMenu(menu);

        SystemMenuModel menuModel = menu as SystemMenuModel;
        if (menuModel != null)
        {
            menuModel.ExcuteGotoCmd();
        }
    }

    public override System.Collections.        Generic.List<ModelBase> GetMainMenu()
    {
        SystemPlayerModel role = mainMenuAdapter.datum as SystemPlayerModel;
        if (role == null)
        {
            return new System.Collections.Generic.List<ModelBase>();
        }

        //获取数据
        var ret = SystemMenuService.GetMenu(mainMenuAdapter.classify, role.level, systemMenuSortType);

        // The level-filtered, sorted SystemMenuModel list is widened to ModelBase for the base
        // adapter. A datum that is not a SystemPlayerModel yields an empty list.
        return ret.ConvertAll<ModelBase>(x => x);
    }
}

/// <summary>
/// Menu entry of the sky billboard ranking.
/// </summary>
public class SkyBillboardAPIConds : SystemAPICondBaseModel
{
    SystemMenuModel menu;

    protected override bool DoExecute()
    {
        menu = datum as SystemMenuModel;
        // Flags the menu entry until the player has opened it once.
        return menu != null && menu.cfgId.Equals(Singleton<UIDefCfg>.instance.skyBillBoardID) && !menu.clicked;
    }
}

/// <summary>
/// Button of the group buying menu entry.
/// </summary>
public class GroupBuyingBtnAPICond : SystemAPICondBaseModel
{
    SystemMenuModel menu;

    protected override bool DoExecute()
    {
        menu = datum as SystemMenuModel;
        // Flags the menu entry until the player has opened it once.
        return menu != null && menu.cfgId.Equals(ConstantService.commonConst.groupBuyingID) && !menu.clicked;
    }
}

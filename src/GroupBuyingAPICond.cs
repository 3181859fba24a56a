/// <summary>
/// Group buying entry in the operation list: flags it while its menu entry has not been opened.
/// </summary>
public class GroupBuyingAPICond : SystemAPICondBaseModel
{
    SystemMenuModel menu;

    protected override bool DoExecute()
    {
        // The group buying entry shares its state with its menu entry.
        menu = datum as SystemMenuModel;
        if (menu == null || !menu.cfgId.Equals(ConstantService.commonConst.groupBuyingID))
        {
            return false;
        }
        return !menu.clicked;
    }
}

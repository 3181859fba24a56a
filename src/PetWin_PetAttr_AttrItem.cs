
/// <summary>
/// Clicking an attribute item opens its pet description popup beside the item; nothing happens
/// without info or an attribute model.
/// </summary>
public class PetWin_PetAttr_AttrItem : RoleAttrInfo_Item
{

    protected override void OnClick()
    {
        AttrInfo info = liteDatumAs<AttrInfo>();
        if (info == null || info.attrModel == null)
        {
            return;
        }
        UIDefWinService.ShowRuleDescPop(info.attrModel.petDescId, descWidth, gameObject, RuleDescPopWin.ShowPos.Left_Bottom_To_Top);
    }
}

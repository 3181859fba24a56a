/// <summary>
/// A list row that shows a building's type name and icon from GetTypeModel and, when clicked,
/// passes its model to the parent window's OnClickItem.
/// </summary>
public class GangBuildWin_Item : ListItemView
{
    public LabelModel nameLab;
    public UISprite iconSprite;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        var model = datumAs<PlayerGangBuildModel>();
        if (model != null)
        {
            var typeCfg = model.GetTypeModel();
            if(typeCfg != null)
            {
                SetLabelData(nameLab, typeCfg.nameTxt);
                SetSprite(iconSprite, typeCfg.icon);
            }
        }

    }
    protected override void OnClick()
    {
        base.OnClick();

        NotifyParentWin("OnClickItem", datum);
    }
}

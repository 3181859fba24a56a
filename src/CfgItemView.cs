/// <summary>
/// Fills an icon sprite and a name label from an ItemCfgModel lite datum, and leaves both unchanged
/// for any other datum.
/// </summary>
public class CfgItemView : UIViewModelBase
{
    public UISprite itemIcon;
    public LabelModel itemName;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        ItemCfgModel model = liteDatum as ItemCfgModel;
        if (model == null) return;
        UIService.SetIcon(itemIcon, model.icon);
        SetLabelData(itemName,model.nameId);
    }
}


/// <summary>
/// Shows one formation's name, its icon and a lock icon while it is locked. On click it passes its
/// PetFormationModel to the parent fragment as OnClickFormationItem and ignores any other data.
/// </summary>
public class Pet_PetFormationItem : UIViewModelBase
{
    public LabelModel nameLab;
    public UISprite fIcon;
    public UISprite lockIcon;
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var model = datum as PetFormationModel;
        if (model != null)
        {
            SetLabelData(nameLab, model.nameId);
            UIService.SetIcon(fIcon, model.icon);
            SetGameObjectState(lockIcon, !model.unlock);
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        var model = datum as PetFormationModel;
        if (model != null)
        {
            NotifyFragment("OnClickFormationItem", model);
        }
    }
}

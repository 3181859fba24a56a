/// <summary>
/// Shows one gang activity from its config model: icon, name, description and button text, with its
/// award list pushed into the nested awardAdapter as lite data. The open button runs the model's
/// own ExecuteCmd. Both paths do nothing when liteDatum is not a PlayerGangActivityCfgModel.
/// </summary>
public class SelfGangWin_Activity_Item : WrapContentItemView
{
    public UISprite iconSptite;
    public LabelModel nameLab;
    public LabelModel descLab;
    public LabelModel btnNameLab;
    public AdapterBase awardAdapter;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        PlayerGangActivityCfgModel model = liteDatum as PlayerGangActivityCfgModel;
        if (model != null)
        {
            SetSprite(iconSptite, model.icon);
            SetLabelData(nameLab, model.nameText);
            SetLabelData(descLab, model.descText);
            SetLabelData(btnNameLab, model.btnNameText);
            awardAdapter.SetLiteData(model.awardList.ConvertAll<LiteModelBase>(x => x));
        }
    }

    private void OnClickOpenBtn(ButtonModel btn)
    {
        PlayerGangActivityCfgModel model = liteDatum as PlayerGangActivityCfgModel;
        if (model != null)
            model.ExecuteCmd();
    }
}

/// <summary>
/// 福利Item
/// </summary>
public class SelfGangWin_Welfare_Item : WrapContentItemView
{
    public UISprite iconSptite;

    public LabelModel nameLab;

    public LabelModel descLab;

    public LabelModel btnNameLab;

    public AdapterBase awardAdapter;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        PlayerGangWelfareTypeCfgModel model = this.liteDatumAs<PlayerGangWelfareTypeCfgModel>();
        // Entry 7 of the system group set goes to SetAPIViewDatum only for welfare types whose
        // gotoId is 100004. Every other row, and any row without a config, gets null.
        SystemBase systemModel = SetService.gSystemGroupModelSet.GetModelAt(7);
        SetAPIViewDatum(model != null && model.gotoId == 100004 ? systemModel : null);

        if (model != null)
        {
            SetSprite(iconSptite, model.icon);
            SetLabelData(nameLab, model.nameText);
            SetLabelData(descLab, model.descText);
            SetLabelData(btnNameLab, model.btnNameText);
            // The award entries are converted to list data for the nested award list.
            awardAdapter.SetLiteData(model.awardList.ConvertAll(x => { return (LiteModelBase)x; }));
        }

    }

    private void OnClickOpenBtn(ButtonModel btn)
    {
        PlayerGangWelfareTypeCfgModel model = this.liteDatumAs<PlayerGangWelfareTypeCfgModel>();
        if (model != null)
        {
            // The open button runs the welfare type's own command; nothing happens when the row
            // has no config.
            model.ExecuteCmd();
        }
    }
}

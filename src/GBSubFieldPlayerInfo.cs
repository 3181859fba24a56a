/// <summary>
/// Fills one side-field player row from its bound GBSubFieldPlayerInfoModel, showing name, kill,
/// strengthen and score counts as text. Unlike the main field row, it has no marker for the local
/// player, and nothing changes when no model is bound.
/// </summary>
public class GBSubFieldPlayerInfo : UIViewModelBase
{
    public LabelModel nameLab;
    public LabelModel killCountLab;
    public LabelModel strengthenCountLab;
    public LabelModel playerScoreLab;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        GBSubFieldPlayerInfoModel model = liteDatumAs<GBSubFieldPlayerInfoModel>();
        if(model != null)
        {
            SetLabelData(nameLab, model.name);
            SetLabelData(killCountLab, model.killCount.ToString());
            SetLabelData(strengthenCountLab, model.strengthenCount.ToString());
            SetLabelData(playerScoreLab, model.playerScore.ToString());
        }
    }
}

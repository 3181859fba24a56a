/// <summary>
/// @see SelfGangWin_Info_SetTitleContent_Adapter
/// </summary>
public class GangSetTitleWin_Item : ListItemView
{
    public LabelModel titleNameLab;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        PlayerGangTitleCfgModel model = this.liteDatumAs<PlayerGangTitleCfgModel>();
        if (model != null)
        {
            // Shows the title's name text; a row without a title config keeps its label.
            SetLabelData(titleNameLab, model.nameTxt);
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        // Passes this row's config to the parent window's OnTitleItemClick, which stores it as the
        // title the buttons will send.
        NotifyParentWin("OnTitleItemClick", liteDatum);
    }
}

/// <summary>
/// Row for one title in the rights window: it shows the title name and points its member adapter at
/// that title. Toggling it on plays the expand tween. If the title has no members, the window is
/// told to select the title itself, which clears the member selection; otherwise the row refreshes
/// so the member adapter can select a member.
/// </summary>
public class GangSetRightWin_RightType_Item : ListItemView
{
    public LabelModel typeLab;
    public ToggleModel toggleBtn;
    public UIPlayTween tween;
    public GangSetRightWin_Member_Adapter adapter;

    protected override void Awake()
    {
        base.Awake();
        this.toggleBtn.OnToggledEvt += this.OnToggledEvt;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        this.toggleBtn.OnToggledEvt -= this.OnToggledEvt;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var titleCfgModel = this.liteDatumAs<PlayerGangTitleCfgModel>();
        if (titleCfgModel != null)
        {
            adapter.SetRightType(titleCfgModel.title);
            SetLabelData(this.typeLab, titleCfgModel.nameTxt);
        }
    }

    void OnToggledEvt()
    {
        this.tween.Play(this.toggleBtn.value);
        if (this.toggleBtn.value)
        {
            if (this.adapter.data.Count == 0)
            {
                this.NotifyParentWin("OnClickRightType", this.liteDatum);
            }
            else
            {
                this.Refresh();
            }
        }
    }
}

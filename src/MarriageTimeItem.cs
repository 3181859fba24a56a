/// <summary>
/// Shows one wedding time slot with its time range and the names of any couple booked in it.
/// timeState picks the status label: 0 shows missLab, 1 shows orderedLab and 2 shows canOrderLab.
/// Only state 2 hides the mask and enables the box collider. A click passes the slot's cfgId, or 0
/// when there is no data, to the parent's SetTimeCfgId.
/// </summary>
public class MarriageTimeItem : UIViewModelBase
{
    public UISprite mask;
    public LabelModel timeLab;
    public LabelModel missLab;
    public LabelModel orderedLab;
    public LabelModel canOrderLab;
    public LabelModel maleNameLab;
    public LabelModel femaleNameLab;

    private MarriageTimeModel mModel;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        mModel = this.liteDatumAs<MarriageTimeModel>();
        if (mModel == null)
        {
            return;
        }
        SetLabelData(timeLab, mModel.startTime, mModel.endTime);
        SetGameObjectState(maleNameLab, !string.IsNullOrEmpty(mModel.maleName));
        SetGameObjectState(femaleNameLab, !string.IsNullOrEmpty(mModel.femaleName));
        SetLabelData(maleNameLab, mModel.maleName);
        SetLabelData(femaleNameLab, mModel.femaleName);
        SetGameObjectState(mask, mModel.timeState != 2);
        SetGameObjectState(missLab, mModel.timeState == 0);
        SetGameObjectState(orderedLab, mModel.timeState == 1);
        SetGameObjectState(canOrderLab, mModel.timeState == 2);
        SetComponentState(boxCollider, mModel.timeState == 2);
    }

    protected override void OnClick()
    {
        base.OnClick();
        NotifyParentWin("SetTimeCfgId", mModel != null ? mModel.cfgId : 0);
    }
}

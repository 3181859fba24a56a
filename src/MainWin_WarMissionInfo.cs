/*
 * Shows war mission info from GangBattleService's shared model, which is bound as the datum in
 * Awake: the mission title, a list of task labels, and a countdown to the request's valid tick.
 */
using GameS2CSprotoType;

public class MainWin_WarMissionInfo : UIViewModelBase
{
    /// <summary>
    /// 活动名称
    /// </summary>
    public LabelModel activityNameLab;
    /// <summary>
    /// 倒计时
    /// </summary>
    public LabelModel downcountLab;
    /// <summary>
    /// 任务信息
    /// </summary>
    public SetLabelListData labelListData;
    
    protected override void Awake()
    {
        base.Awake();
        datum = GangBattleService.warMissionGlobalModel;
    }
    
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var model = this.datumAs<WarMissionGlobalModel>();
        if (model != null)
        {
            OnUpdateWarMissionInfo(model.request);
        }
    }

    void OnUpdateWarMissionInfo(game_s2c_update_war_mission_info.request request)
    {
        // Returns without changes when there is no request, leaving earlier text and timers as
        // they were.
        if(request == null)
            return;
        activityNameLab.SetText((int) request.mission_title_id);
        var valid_tick = request.valid_tick;
        // Passes null instead of the list when HasList is false.
        labelListData.SetLabel(request.HasList ? request.list : null);
        // Cancels the running countdown before starting a new one, so only one countdown drives
        // the label. When it ends, OnCountDownEvt empties the label.
        CancelCountDown(OnCountDownEvt);
        CountDown2(downcountLab, (int) TimerService.GetRemaintimeByValidtimeMs(valid_tick), OnCountDownEvt);
    }

    void OnCountDownEvt(Realtimer rt)
    {
        SetLabelData(downcountLab, string.Empty);
    }
}

/*
 * Shows the activity-point panel: the reward milestone list, the current point count and a
 * progress bar. It redraws on active-point set changes, redraws only the bar on package changes,
 * draws once in Start, and shows a hint when a point reward request is answered.
 */
using System.Collections.Generic;

public class ActivityWin_Activity : UIViewModelBase
{
    #region member properties

    /// <summary>
    /// 活跃值的奖励
    /// </summary>
    public AdapterBase activitypointAdapter;

    /// <summary>
    /// 活跃值当前进度
    /// </summary>
    public ProgressView activepointPro;

    /// <summary>
    /// 活跃值的数量
    /// </summary>
    public LabelModel currentCount;

    #endregion

    protected override void Awake()
    {
        base.Awake();

        ActivityService.activepointModelSet.onDataChangeEvts += OnActivepointDataChangeEvt;
        EventService.GSResponseEvents.OnGetActivePointRewardResponseEvt += OnGetActivePointRewardResponseEvt;
        PackageService.mPackageItemModelSet.onDataChangeEvts += onPackageItemDataChangeEvts;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();

        ActivityService.activepointModelSet.onDataChangeEvts -= OnActivepointDataChangeEvt;
        EventService.GSResponseEvents.OnGetActivePointRewardResponseEvt -= OnGetActivePointRewardResponseEvt;
        PackageService.mPackageItemModelSet.onDataChangeEvts -= onPackageItemDataChangeEvts;
    }

    protected override void Start()
    {
        base.Start();

        OnActivepointDataChangeEvt();
    }

    private void UpdateActivityPoints()
    {
        var temp = ActivityService.activepointModelSet.GetAllModels();
        if (temp != null)
        {
            activitypointAdapter.SetData(temp.ConvertAll<ModelBase>(x => x));
        }
        else
        {
            // With no models the adapter is handed null rather than an empty list.
            activitypointAdapter.SetData(null);
        }
    }

    private void UpdateActivepointPro()
    {
        long tempCount = Singleton<ActivityService>.instance.curActiviPoint;

        SetLabelData(currentCount, new List<object>() { tempCount });

        long stdStartCount = CfgService.gPlayerActivepointModelCSVCfgLoader.GetactivityPointByIndex(0, 0);
        long stdEndCount = CfgService.gPlayerActivepointModelCSVCfgLoader.GetactivityPointByIndex(CfgService.gPlayerActivepointModelCSVCfgLoader.count - 1, 0);
        // Integer division: the number of whole first-milestone steps past the first milestone.
        long stdEndMultipCount = (tempCount - stdStartCount) / stdStartCount;

        // Up to the first milestone the bar value is half the point count; past it, each whole
        // step adds 0.2 of the last milestone and the leftover adds half a point each. Example:
        // first 20, last 100, 50 points gives step 1 and (2 × 0.2 × 100) + 0.5 × (50 − 20 − 20) =
        // 45 of 100.
        activepointPro.SetValue(tempCount <= stdStartCount ? tempCount * 0.5f : ((1 + stdEndMultipCount) * 0.2 * stdEndCount + 0.5 * (tempCount - stdStartCount - (stdStartCount * stdEndMultipCount))), stdEndCount);
    }

    #region Event Handle
    private void OnActivepointDataChangeEvt()
    {

        UpdateActivepointPro();

        UpdateActivityPoints();
    }

    private void OnGetActivePointRewardResponseEvt(GameSprotoType.game_c2s_get_active_point_reward.response rsp)
    {
        UIDefWinService.ShowPopHintByTextId(260011);
    }

    private void onPackageItemDataChangeEvts()
    {
        UpdateActivepointPro();
    }
    #endregion
}

/*
 * Adds a not-open overlay for a temporary activity to a system menu entry. When the datum changes,
 * it looks up the activity by the menu's activityId and subscribes to activity data changes. It
 * shows notOpenView only while the menu itself is open and the activity reports isNotOpen, and
 * re-evaluates that whenever the activity set changes.
 */
using UnityEngine;

/// <summary>
/// 临时活动菜单数据
/// </summary>
public class SystemActivityMenuView : SystemMenuView
{
    /// <summary>
    /// 没开时的视图
    /// </summary>
    public UIViewModelBase notOpenView;

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        //数据变化的监听事件
        SetService.gPlayerActivityModelSet.onDataChangeEvts -= OnActivityChangeEvt;
    }

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
        SystemMenuModel model = datum as SystemMenuModel;
        if (model == null)
        {
            return;
        }
        var activity = ActivityService.GetActvityById(model.activityId);
        if(activity == null)
        {
            SetGameObjectState(notOpenView, false);
            return;
        }

        //活动数据变化监听
        SetService.gPlayerActivityModelSet.onDataChangeEvts -= OnActivityChangeEvt;
        // Removing the handler first keeps a single subscription even when the datum changes many
        // times. An entry whose activity is missing returns earlier and never subscribes.
        SetService.gPlayerActivityModelSet.onDataChangeEvts += OnActivityChangeEvt;
        SetGameObjectState(notOpenView, model.CheckOpen() && activity.isNotOpen);
        SetViewDatum(notOpenView, activity);
    }

    /// <summary>
    /// 活动数据变化
    /// </summary>
    void OnActivityChangeEvt()
    {
        SystemMenuModel model = datum as SystemMenuModel;
        if (model == null)
        {
            return;
        }
        var activity = ActivityService.GetActvityById(model.activityId);
        if (activity == null)
        {
            return;
        }
        SetGameObjectState(notOpenView, model.CheckOpen() && activity.isNotOpen);
    }
}

/*
 * Mirrors the server's activity list and activity-point state into shared model sets. A
 * configuration load fills the point and filter sets, and server pushes and the enter-game request
 * replace or update activity models, marking which came from the server and in what order. Each
 * package data change recounts activities and re-reads the activity-point item, and
 * onCurActiviPointChangeEvt fires only when that value moves. The static helpers read the activity
 * set, for example to list activities that are open or about to open.
 */
using GameS2CSprotoType;
using GameSprotoType;
using Sproto;
using System;
using System.Collections.Generic;
using UnityEngine;

public class ActivityService : Singleton<ActivityService>, IServiceUpdatedCfg
{
    //活跃度
    public static PlayerActivepointModelSet activepointModelSet
    {
        get { return SetService.gPlayerActivepointModelSet; }
    }

    //活动
    public static PlayerActivityModelSet activityModelSet
    {
        get { return SetService.gPlayerActivityModelSet; }
    }

    /// <summary>
    /// Raised from OnActivityCountChange only when curActiviPoint differs from the last value seen.
    /// </summary>
    public static Action onCurActiviPointChangeEvt;

    public void onUpdatedCfgLoaded()
    {
        SetService.FillAllPlayerActivepointModel(activepointModelSet);

        activepointModelCount = activepointModelSet.count;

        SetService.FillAllPlayerActivityFilterModel(SetService.gPlayerActivityFilterModelSet);
    }

    /// <summary>
    /// Last point value seen, used to detect changes; it is set to 0 on wake and on return to
    /// login, so the next recount with a nonzero balance raises the change event.
    /// </summary>
    private static long lastActiviPoint;
    public int activepointModelCount { get; private set; }
    public long curActiviPoint { get; private set; }

    /// <summary>
    /// Replaced whole from the server's active_reward list on each update; it stays null until the
    /// first one arrives.
    /// </summary>
    public List<int> getActiveRewardList;

    private void Awake()
    {
        EventService.GSPushEvents.OnActivityList += OnUpdateActivityList;
        EventService.GSPushEvents.OnUpdateActivity += OnUpdateActivity;
        EventService.GSPushEvents.OnUpdateActiveInfo += OnUpdateActiveInfo;
        PackageService.mPackageItemModelSet.onDataChangeEvts += OnActivityCountChange;
        EventService.GSPushEvents.OnActivityOpenNotice += OnActivityOpenNotice;
        lastActiviPoint = 0;
        ZoneObjectService.OnSelfLvChangeEvt += ShowRedOnLvChange;
    }


    private void OnDestroy()
    {
        EventService.GSPushEvents.OnActivityList -= OnUpdateActivityList;
        EventService.GSPushEvents.OnUpdateActivity -= OnUpdateActivity;
        EventService.GSPushEvents.OnUpdateActiveInfo -= OnUpdateActiveInfo;
        PackageService.mPackageItemModelSet.onDataChangeEvts -= OnActivityCountChange;
        EventService.GSPushEvents.OnActivityOpenNotice -= OnActivityOpenNotice;
        ZoneObjectService.OnSelfLvChangeEvt -= ShowRedOnLvChange;
    }

    public void SetByNetData(activity_data datum)
    {
        if (datum.HasOnline_reward)
        {
        }
        OnActivityCountChange();

        if (datum.HasActive_reward)
        {
            getActiveRewardList = datum.active_reward.ConvertAll<int>(x => { return (int)x; });
        }
        ApiEvent();
    }

    public static bool isCanQuestBattleList = true;

    /// <summary>
    /// Clears isFromNet on every model, then marks only the listed ones again and stores each one's
    /// list index as sortWeight; activities missing from the list keep isFromNet false and so drop
    /// out of GetForenoticeActivitiesByOpenTime.
    /// </summary>
    private void UpdateActivityList(List<activity_info> datum)
    {
        for (int i = 0; i < activityModelSet.count; i++)
        {
            activityModelSet.GetModelAt(i).isFromNet = false;
        }
        for (int i = 0; i < datum.Count; i++)
        {
            PlayerActivityModel model = UpdateActivity(datum[i]);
            if (model != null)
            {
                model.sortWeight = i;
                model.isFromNet = true;
            }
        }
        activityModelSet.NotifyDataChange();
    }

    private PlayerActivityModel UpdateActivity(activity_info datum)
    {
        PlayerActivityModel ret = null;
        // Returns null for a null entry or a missing or non-positive id, so UpdateActivityList
        // skips such entries.
        if (datum == null)
        {
            return ret;
        }

        if (!datum.HasId || datum.id <= 0)
        {
            return ret;
        }
        int id = (int)datum.id;

        // The server id is passed for both arguments, and the server fields are copied into the
        // model that is returned.
        ret = SetService.FindElseCreatePlayerActivityModel(activityModelSet, id, id);
        if (ret != null)
        {
            ret.SetByNetData(datum);
            ret.isFromNet = true;
        }

        return ret;
    }

    #region UserEvent

    private void onReturnToLogin()
    {
        isCanQuestBattleList = true;
        lastActiviPoint = 0;
        // Reads the balance again while lastActiviPoint is 0, so a nonzero balance counts as a
        // change at the next recount.
        curActiviPoint = PackageService.GetItemCountById(Formula.FMA_SPECIAL_ITEM_ACTIVE_POINT, itemBindType.all, true);
    }

    private void onSelectedRole()
    {
        SetService.FillAllPlayerActivityModel(activityModelSet);
    }

    private void onEnterGame(bool isReconnected)
    {
        // Requests the full list on entering the game; the local handler applies it only when
        // errno is 0 and the list is not empty, and leaves the models as they are otherwise.
        GameFacade.QuestActiveList(handle);

        void handle(SprotoTypeBase rsp)
        {
            var msg = (game_c2s_activity_list.response)rsp;
            if (msg.errno == 0)
            {
                if (msg.activity_list != null && msg.activity_list.Count != 0)
                {
                    UpdateActivityList(msg.activity_list);
                    activityModelSet.NotifyDataChange();
                }
            }
        }
    }

    #endregion

    #region SprotoEvent

    private void OnUpdateActivityList(game_s2c_activity_list.request request)
    {
        if (request.HasActivity_list)
        {
            UpdateActivityList(request.activity_list);
            activityModelSet.NotifyDataChange();
        }
    }

    private void OnUpdateActivity(game_s2c_update_activity.request request)
    {
        if (request.HasActivity)
        {
            UpdateActivity(request.activity);
            // A single update marks the set dirty before notifying; the list handlers do not.
            activityModelSet.SetDirty();
            activityModelSet.NotifyDataChange();
        }
    }

    private void OnUpdateActiveInfo(game_s2c_update_active_info.request request)
    {
        if (request.HasActive_reward)
        {
            getActiveRewardList = request.active_reward.ConvertAll<int>(x => { return (int)x; });
        }
        activepointModelSet.NotifyDataChange();
        //给CsAPI发的消息
        ApiEvent();
    }

    /// <summary>
    /// Runs on every package data change: each activity recomputes its count, then the
    /// activity-point item count is read across all bind types.
    /// </summary>
    private void OnActivityCountChange()
    {
        for (int i = 0; i < activityModelSet.count; i++)
        {
            activityModelSet.GetModelAt(i).UpdateCount();
        }
        curActiviPoint = PackageService.GetItemCountById(Formula.FMA_SPECIAL_ITEM_ACTIVE_POINT, itemBindType.all, true);
        if (lastActiviPoint != curActiviPoint)
        {
            lastActiviPoint = curActiviPoint;
            if (onCurActiviPointChangeEvt != null)
            {
                onCurActiviPointChangeEvt();
            }
        }
    }
    private void OnActivityOpenNotice(game_s2c_activity_open_notice.request request)
    {
        if (request.activity_id > 0)
        {
            PlayerActivityModel activityModel = activityModelSet.GetModel((int)request.activity_id);
            if (activityModel != null)
            {
                activityModel.ExecuteNoticeCmd();
            }
        }
    }
    #endregion
    private void ApiEvent()
    {
        var apActiveSet = activepointModelSet;
        for (int i = 0, count = apActiveSet.count; i < count; i++)
        {
            var pam = apActiveSet.GetModelAt(i);
            pam.NotifyDatumChange();
        }
        apActiveSet.NotifyDatumChange();
    }

    private void ShowRedOnLvChange()
    {
        // Only activities in the list whose openLevel equals the new level and whose
        // reachLvRedPoint is false get clicked set; a jump from level 10 to 12 skips an activity
        // that opens at 11.
        var modelList = SetService.gPlayerActivityModelSet.FindAllModel(x => x.openLevel == ZoneObjectService.selfLevel && x.isInList && !x.reachLvRedPoint);
        if (modelList != null && modelList.Count > 0)
        {
            for (int i = 0; i < modelList.Count; i++)
            {
                modelList[i].clicked = true;
            }
        }
    }

    #region Method

    /// <summary>
    /// 根据 玩家正在进行的活动列表 和 已开启活动时间 分拣得出距离开启时间较近的活动
    /// </summary>
    /// <returns></returns>
    public static List<PlayerActivityModel> GetForenoticeActivitiesByOpenTime()
    {
        //获取当前正在开启的活动
        var list = activityModelSet.FindAllModel(x => x.isOpenForSelf && x.isForenotice && x.isFromNet && x.openTimeStr != string.Empty && !x.isOver);
        //根据开启时间排序
        list.Sort(SortActByShortTarget);

        return list;
    }

    private static int SortActByShortTarget(PlayerActivityModel lh, PlayerActivityModel rh)
    {
        // The open flag is weighted -1000, which outweighs the time term of at most ±100 when
        // CompareTo returns -1, 0 or 1. An open activity against a closed one gives 1 × -1000 =
        // -1000, so the open one comes first; with the same open state, the earlier openTime comes
        // first.
        int tep = lh.isOpen.CompareTo(rh.isOpen) * -1000 + lh.openTime.CompareTo(rh.openTime) * 100;

        return tep;
    }

    public static PlayerActivityModel GetActivityByType(int type)
    {
        return activityModelSet.FindModel(x => x.type == type);
    }

    public static PlayerActivityModel GetActvityById(int id)
    {
        return activityModelSet.FindModel(x => x.cfgId == id);
    }

    #endregion

    public static void ClearUnvalidRef()
    {
        onCurActiviPointChangeEvt = DelegateHelper.ClearNullTarget(onCurActiviPointChangeEvt);
    }
}

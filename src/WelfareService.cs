/*
 * Keeps client-side welfare data (daily lottery, three-day online rewards, seven-day login
 * rewards, recover list, level gifts) in step with server pushes and exposes it through static
 * accessors. Awake creates the daily lottery global model and subscribes handlers to the push
 * events and to package changes. Each list push rewrites models in a SetService set between
 * SaveBakeData and OnDataSaved. Daily lottery counts come from package item counts and are passed
 * on only when one changes. Online rewards drive a chain of countdown timers aimed at the earliest
 * pending reward, and entering the game queries offline experience, which may open a window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using GameS2CSprotoType;

public class WelfareService : Singleton<WelfareService>
{
    //logic variables
    private int lastLotteryCount;
    private int lastBuyLotteryCount;
    private int lastLotteryMaxCount;
    private int lastBuyLotteryMaxCount;



    /*
     * logic variables
     */
    private static int mHadCheckIn;
    private static int mLotteryCount;
    private static int mLotteryMaxCount;
    private static int mBuyLotteryCount;
    private static int mBuyLotteryMaxCount;
    private static List<int> mDailyDesList;

    public static DailyLotteryGlobalModel dailyLotteryGlobalModel { get; private set; }

    /// <summary>
    /// These read through dailyLotteryGlobalModel, which is null until Awake runs and is replaced
    /// on return to login.
    /// </summary>
    public static bool hadCheckIn { get { return dailyLotteryGlobalModel.hadCheckIn; } }
    public static int lotteryCount { get { return dailyLotteryGlobalModel.lotteryCount; } }
    public static int lotteryMaxCount { get { return dailyLotteryGlobalModel.lotteryMaxCount; } }
    public static int buyLotteryCount { get { return dailyLotteryGlobalModel.buyLotteryCount; } }
    public static int buyLotteryMaxCount { get { return dailyLotteryGlobalModel.buyLotteryMaxCount; } }
    public static List<int> dailyDesList { get { return dailyLotteryGlobalModel.dailyDesList; } }

    /*
    * 回调 
    */
    public static  Action onDailyCountChange;

    /*
     * 逻辑变量
     */
    public static List<string> awardsUids{ get; private set; }

    /*
     * 签到
     */ 
    public static void CheckIn()
    {
        dailyLotteryGlobalModel.CheckIn();

    }

    /// <summary>
    /// Index is a position in the daily lottery model set.
    /// </summary>
    public static DailyLotteryModel GetDailyLottery(int index)
    {
        return SetService.gDailyLotteryModelSet.GetModelAt(index);
    }

    public static void UpdateDailyLottery(int index)
    {
        DailyLotteryModel mModel = SetService.gDailyLotteryModelSet.GetModelAt(index);
        // A missing model at that index is skipped without error.
        if (mModel != null)
        {
                mModel.SetGet(true);
        }
    }

    public static void AddAwardUid(string uid)
    {
        // awardsUids is created on the first valid add; null or empty uids are ignored, duplicates
        // are kept, and RemoveAwardUid removes only the first match.
        if (string.IsNullOrEmpty(uid)) return;
        if (awardsUids == null) awardsUids = new List<string>();
        awardsUids.Add(uid);
    }

    public static void RemoveAwardUid(string uid)
    {
        if (awardsUids != null) awardsUids.Remove(uid);
    }

    public static void ClearUids()
    {
        if (awardsUids != null) awardsUids.Clear();

    }

    private void OnUpdateDailyLotteryData(game_s2c_update_welfare_lottery.request data)
    {
        // The push updates the global model first, and the package-derived counts are then
        // re-checked.
        dailyLotteryGlobalModel.SetByNetParam(data);

        OnUpdateDailyCount();
    }

    private void OnUpdateDailyCount()
    {
        // Each count is held as a package item under a fixed formula id, read with
        // itemBindType.all and cast to int.
        mLotteryCount = (int)PackageService.GetItemCountById(Formula.FMA_EVERYDAY_LOTTERY_COUNT_ID, itemBindType.all, true);

        mBuyLotteryCount = (int)PackageService.GetItemCountById(Formula.FMA_EVERYDAY_LOTTERY_BUY_COUNT_ID, itemBindType.all, true);

        mLotteryMaxCount = (int)PackageService.GetItemCountById(Formula.FMA_EVERYDAY_LOTTERY_MAX_COUNT_ID, itemBindType.all, true);
        
        mBuyLotteryMaxCount = (int)PackageService.GetItemCountById(Formula.FMA_EVERYDAY_LOTTERY_BUY_MAX_COUNT_ID, itemBindType.all, true);

        // This runs on every package data change, so the comparison stops unrelated item changes
        // from firing onDailyCountChange. For example, a lottery count going from 3 to 2 fires it,
        // while a change to another item leaves all four values equal and does nothing. Because
        // the last values start at 0, a first read of all zeros fires nothing.
        if (lastLotteryCount != mLotteryCount
            || lastBuyLotteryCount != mBuyLotteryCount
            || lastLotteryMaxCount != mLotteryMaxCount 
            || lastBuyLotteryMaxCount != mBuyLotteryMaxCount )
        {
            lastLotteryCount = mLotteryCount;
            lastBuyLotteryCount = mBuyLotteryCount;
            lastLotteryMaxCount = mLotteryMaxCount;
            lastBuyLotteryMaxCount = mBuyLotteryMaxCount;

            dailyLotteryGlobalModel.UpdateDailyCount(mLotteryCount, mBuyLotteryCount, mLotteryMaxCount, mBuyLotteryMaxCount);

            if (onDailyCountChange != null)
            {
                onDailyCountChange();
            }
        }


    }

    private static void SetLGListByNetParam(game_s2c_update_level_gift_list.request data)
    {
        if (data.HasList == true)
        {
            SetService.gLevelGiftModelSet.SaveBakeData();
            // Models are keyed by list position, so entry i always updates model i.
            for (int i = 0, iMax = data.list.Count; i < iMax; i++)
            {
                LevelGiftModel mModel = SetService.FindElseCreateLevelGiftModel(i, i);

                mModel.SetByNetParam(data.list[i]);
            }

            SetService.gLevelGiftModelSet.OnDataSaved();
        }
    }

    public static List<LevelGiftModel> GetAllLevelGift()
    {
        return SetService.gLevelGiftModelSet.GetAllModels();
    }


    private static List<OnLineModel> invalidOnlineList = new List<OnLineModel>();
    private static List<object> mActivityTime;
    private static OnLineModel mNearlyOnLineModel;

    public static List<object> activityTime { get { return mActivityTime; } }
    public static OnLineModel nearlyOnLineModel { get { return mNearlyOnLineModel; } }

    public static List<OnLineModel> GetAllOnLine()
    {
        return SetService.gOnLineModelSet.GetAllModels();
    }

    //just for count down
    public static void GetNearlyOnLineModel()
    {
        // Drops rewards whose remaining time is zero or below, then sorts the rest by validTime so
        // index 0 is the soonest. For example, pending entries with validTime 500 and 200 yield
        // the 200 one. The list order is changed in place.
        invalidOnlineList.RemoveAll(x => TimerService.GetRemaintimeByValidtimeMs(x.validTime) <= 0);

        if (invalidOnlineList == null || invalidOnlineList.Count <= 0)
        {
            // With nothing pending, the nearest model is cleared and no timer is rescheduled,
            // which ends the countdown chain.
            mNearlyOnLineModel = null;
            return;
        }

        invalidOnlineList.Sort(delegate(OnLineModel x, OnLineModel y)
        {
            return x.validTime.CompareTo(y.validTime);
        });

        mNearlyOnLineModel = invalidOnlineList[0];
    }

    public static void OnUpdateOnLineData(game_s2c_update_welfare_3day_online.request data)
    {
        if (data.HasCreate_time == true)
        {
            // Holds start month, start day, end month and end day in that order. With an offset of
            // 3 days, a start of March 30 gives 3, 30, 4, 2, since AddDays rolls over the month.
            mActivityTime = new List<object>();
            DateTime dtOrignal = TimerService.TransferServTimeToLocal(data.create_time);
            mActivityTime.Add(dtOrignal.Month);
            mActivityTime.Add(dtOrignal.Day);

            DateTime dtEnd = dtOrignal.AddDays(Formula.FMA_ONLINE_ENABLE_DAYS);
            mActivityTime.Add(dtEnd.Month);
            mActivityTime.Add(dtEnd.Day);
        }

        if (data.HasList == true)
        {
            SetService.gOnLineModelSet.SaveBakeData();
            for (int i = 0, iMax = data.list.Count; i < iMax; i++)
            {
                OnLineModel mModel = SetService.FindElseCreateOnLineModel(i, i);

                mModel.SetByNetParam(data.list[i]);
            }

            // invalidOnlineList is a copy of the model set's list, so RemoveAll, Sort and Remove
            // here leave the model set's own list untouched.
            invalidOnlineList = SetService.gOnLineModelSet.GetAllModels();

            // Any pending countdown is removed before a new one is scheduled, so only one timer
            // chain runs after each push.
            TimerService.RemoveRealtimer(CountDownEvt);
            GetNearlyOnLineModel();
            if (mNearlyOnLineModel != null)
                TimerService.InvokeCountDownEvt((int)TimerService.GetRemaintimeByValidtimeMs(mNearlyOnLineModel.validTime), null, CountDownEvt, Formula.FMA_ONLINE_COUNT_DOWN_CLASSIFY);

            SetService.gOnLineModelSet.OnDataSaved();
        }

    }

    private static void CountDownEvt(Realtimer rt)
    {
        // Fired when the nearest reward's time is up. Listeners are notified, that reward is
        // dropped from the pending list, and the next soonest one gets a new countdown.
        SetService.gOnLineModelSet.NotifyDataChange();

        if (invalidOnlineList != null)
            invalidOnlineList.Remove(mNearlyOnLineModel);

        TimerService.RemoveRealtimer(CountDownEvt);
        GetNearlyOnLineModel();
        if (mNearlyOnLineModel != null)
            TimerService.InvokeCountDownEvt((int)TimerService.GetRemaintimeByValidtimeMs(mNearlyOnLineModel.validTime), null, CountDownEvt, Formula.FMA_ONLINE_COUNT_DOWN_CLASSIFY);
    }

    public static List<SevenDayModel> GetAllSevenDay()
    {
        return SetService.gSevenDayModelSet.GetAllModels();
    }

    public static void OnUpdateSevenDayData(game_s2c_update_7day_login_reward.request data)
    {
        if (data.HasList == true)
        {
            SetService.gSevenDayModelSet.SaveBakeData();
            for (int i = 0, iMax = data.list.Count; i < iMax; i++)
            {
                // Seven-day models are keyed by the day field rather than by list position, so an
                // entry for day 5 updates model 5 wherever it sits in the list.
                SevenDayModel mModel = SetService.FindElseCreateSevenDayModel((int)data.list[i].day, (int)data.list[i].day);

                mModel.SetByNetParam(data.list[i]);
            }

            SetService.gSevenDayModelSet.OnDataSaved();
        }
    }

    public static List<RecoverModel> GetAllRecover()
    {
        return SetService.gRecoverModelSet.GetAllModels();
    }

    public static void OnUpdateRecoverData(game_s2c_update_recover_list.request data)
    {
        if (data.HasList == true)
        {
            SetService.gRecoverModelSet.SaveBakeData();
            for (int i = 0, iMax = data.list.Count; i < iMax; i++)
            {
                RecoverModel mModel = SetService.FindElseCreateRecoverModel(i, i);

                mModel.SetByNetParam(data.list[i]);
            }

            SetService.gRecoverModelSet.OnDataSaved();
        }
    }

    private static int offMin = 0;
    private static int offExp = 0;

    private static void QuestOffLineExp()
    {
        GameFacade.QuestOfflineExp(OffLineExpCB);
    }

    /// <summary>
    /// A nonzero error is shown as a hint text, and a success with no positive experience shows
    /// nothing.
    /// </summary>
    private static void OffLineExpCB( int error,int min,int exp)
    {
        if (error != 0)
        {
            UIDefWinService.ShowPopHintByTextId(error);
        }else
        {
            if (exp <= 0) return;
            
            // The values are stored in statics because the window opens later. Cancelling before
            // invoking merges callbacks that arrive within 0.2 seconds into one open with the
            // latest values. Invoke finds the method by name, so renaming OpenOfflineWin silently
            // breaks the call.
            offMin = min;
            offExp = exp;
            instance.CancelInvoke("OpenOfflineWin");
            instance.Invoke("OpenOfflineWin", 0.2f);
        }
    }

    private void OpenOfflineWin()
    {
        Intent mIntent = new Intent(null, ConstantService.welfareConst.offLineWinId);
        // Passed to the window under the keys "min" and "exp".
        mIntent.SetValue("min", offMin);
        mIntent.SetValue("exp", offExp);
        UIService.OpenWindow(mIntent);
    }


    private static void CheckWelfareApiValid()
    {
        SystemGroupModel mGroupModel = SystemService.GetGroup(ConstantService.welfareConst.welfareGroupId);
        if (mGroupModel != null)
        {
            // The goto runs only when the welfare group exists and has a nonzero API mask. Its id
            // is passed as both arguments to FindElseCreateGotoModel.
            if (mGroupModel.validAPIMask != 0)
            {
                GotoModel mGoto = SetService.FindElseCreateGotoModel(ConstantService.welfareConst.welfareEnterGameGotoId, ConstantService.welfareConst.welfareEnterGameGotoId);
                if (mGoto != null)
                {
                    mGoto.Excute(null, null);
                }
            }
        }

    }


    private void onEnterGamed(bool isReconnected)
    {
        // Runs the same way on first entry and on reconnection, since isReconnected is not read.
        CheckWelfareApiValid();

        QuestOffLineExp();
    }

    private void Awake()
    {
        // The global model is created before any handler is attached, since
        // OnUpdateDailyLotteryData writes into it.
        dailyLotteryGlobalModel = SetService.CreateGlobalModel<DailyLotteryGlobalModel>();

        EventService.GSPushEvents.OnUpdateWelfareLottery += OnUpdateDailyLotteryData;
        EventService.GSPushEvents.OnUpdateWelfare3dayOnline += OnUpdateOnLineData;
        EventService.GSPushEvents.OnUpdate7dayLoginReward += OnUpdateSevenDayData;
        EventService.GSPushEvents.OnUpdateRecoverList += OnUpdateRecoverData;
        EventService.GSPushEvents.OnUpdateLevelGiftList += SetLGListByNetParam;

        PackageService.mPackageItemModelSet.onDataChangeEvts += OnUpdateDailyCount;
    }

    private void OnDestroy()
    {
        // Must mirror the subscriptions in Awake, so that no handler stays attached to the shared
        // events after destruction.
        EventService.GSPushEvents.OnUpdateWelfareLottery -= OnUpdateDailyLotteryData;
        EventService.GSPushEvents.OnUpdateWelfare3dayOnline -= OnUpdateOnLineData;
        EventService.GSPushEvents.OnUpdate7dayLoginReward -= OnUpdateSevenDayData;
        EventService.GSPushEvents.OnUpdateRecoverList -= OnUpdateRecoverData;
        EventService.GSPushEvents.OnUpdateLevelGiftList -= SetLGListByNetParam;

        PackageService.mPackageItemModelSet.onDataChangeEvts -= OnUpdateDailyCount;
    }

    private void onReturnToLogin()
    {
        mHadCheckIn = 0;
        mLotteryCount = 0;
        mBuyLotteryCount = 0;
        mBuyLotteryMaxCount = 0;
        mDailyDesList = null;
        awardsUids = null;

        // Resetting the last counts to 0 means the next package change is compared against zeros,
        // as at first start.
        lastLotteryCount = 0;
        lastBuyLotteryCount = 0;
        lastLotteryMaxCount = 0;
        lastBuyLotteryMaxCount = 0;

        mActivityTime = null;
        mNearlyOnLineModel = null;
        if (invalidOnlineList != null) invalidOnlineList.Clear();

        offMin = offExp = 0;

        // The old global model is destroyed and a new one created, so no lottery state carries
        // over to the next login.
        if (dailyLotteryGlobalModel != null) Destroy(dailyLotteryGlobalModel);
        dailyLotteryGlobalModel = SetService.CreateGlobalModel<DailyLotteryGlobalModel>();
    }

    public static void ClearUnvalidRef()
    {
        // Prunes onDailyCountChange and the pending online list through the helper classes'
        // invalid-reference clearing.
        onDailyCountChange = DelegateHelper.ClearNullTarget(onDailyCountChange) as Action;
        CollectionsHelper.ClearUnvalidRefValue(invalidOnlineList);
    }
}

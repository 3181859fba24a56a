/*
 * Keeps the daily lottery state: a global model with the check-in flag, draw counters and calendar
 * description ids, plus one DailyLotteryModel per prize slot. SetByNetParam applies a server
 * welfare-lottery update, refreshing the calendar and rebuilding the prize slots through
 * SetService. UpdateDailyCount and CheckIn change values locally. All three raise a change
 * notification so bound views refresh.
 */
using UnityEngine;
using GameSprotoType;
using System.Collections.Generic;
using GameS2CSprotoType;

//全局数据
public class DailyLotteryGlobalModel : ModelBase
{
    //是否今日签到过
    int mHadCheckIn;
    //可抽取次数
    int mLotteryCount;
    //总可抽取数目
    int mLotteryMaxCount;
    //购买抽取次数
    int mBuyLotteryCount;
    //总购买抽取数目
    int mBuyLotteryMaxCount;
    //说明
    List<int> mDailyDesList;
    /// <summary>
    /// Any nonzero flag counts as checked in, so 1 and 2 both give true.
    /// </summary>
    public bool hadCheckIn { get { return mHadCheckIn == 0 ? false : true; } }
    public int lotteryCount { get { return mLotteryCount; } }
    public int lotteryMaxCount { get { return mLotteryMaxCount; } }
    public int buyLotteryCount { get { return mBuyLotteryCount; } }
    public int buyLotteryMaxCount { get { return mBuyLotteryMaxCount; } }
    public List<int> dailyDesList { get { return mDailyDesList; } }

    //反序列化
    public void SetByNetParam(game_s2c_update_welfare_lottery.request data)
    {
        mHadCheckIn = (int)data.lottery_sigh_flag;

        // Calendar ids are replaced only when the message carries them; otherwise the previous
        // list, possibly null, is kept.
        if (data.HasCalendar_list)
        {
            mDailyDesList = new List<int>();
            for (int i = 0, max = data.calendar_list.Count; i < max; i++)
            {
                mDailyDesList.Add((int)data.calendar_list[i]);
            }
        }

        if (data.HasLottery_award_list)
        {
            //保存原来数据
            SetService.gDailyLotteryModelSet.SaveBakeData();

            // The position in the award list is passed as both arguments, so award i always lands
            // in slot model i; the slot models reached in this loop are the ones that count as
            // updated for the OnDataSaved step below.
            for (int i = 0, max = data.lottery_award_list.Count; i < max; i++)
            {
                DailyLotteryModel lotterysData = SetService.FindElseCreateDailyLotteryModel(i, i);
                lotterysData.SetByNetData(data.lottery_award_list[i]);
            }
            //删除没有更新的数据
            SetService.gDailyLotteryModelSet.OnDataSaved();
        }

        NotifyDatumChange();
    }

    public void UpdateDailyCount(int lotteryCount,int buyLotteryCount,int lotteryMaxCount,int buyLotteryMaxCount)
    {
        mLotteryCount = lotteryCount;
        mBuyLotteryCount = buyLotteryCount;
        mLotteryMaxCount = lotteryMaxCount;
        mBuyLotteryMaxCount = buyLotteryMaxCount;

        NotifyDatumChange();
    }

    public void CheckIn()
    {
        mHadCheckIn = 1;
        NotifyDatumChange();
    }
}

//中心抽奖项
[InstModel("DailyLotteryModel", typeof(int), true)]
public class DailyLotteryModel : ModelBase
{
    int mItemCount;
    int mItemBind;
    float mItemMutiple;
    ItemInfoModel mItemInfo;
    public bool hadGet;
    public float itemMutiple;
    public ItemInfoModel itemInfo { get { return mItemInfo; } }

    public void SetGet(bool value)
    {
        hadGet = value;
    }

    //反序列化
    public void SetByNetData(lottery_award data)
    {
        cfgId = (int)data.itemid;
        // A nonzero is_get marks the prize as already taken.
        hadGet = (int)data.is_get == 0 ? false : true;
        itemMutiple = data.mutiple;

        mItemInfo = new ItemInfoModel(cfgId, (long)(int)data.count, (itemBindType)(int)data.bind);
    }
}

/*
 * Abstract base for appearance config rows that tracks whether an appearance is locked, unlocked
 * permanently or unlocked for a limited time. Loading parses up to three unlock-cost strings into
 * ApperanceUnlockConsume objects tagged with their slot, and InitState then picks the starting
 * locked state. Afterwards validTime or CheckChangeState set the unlocked state from a valid time,
 * where 0 means permanent. CheckChangeState also raises isStateChangeToUnlock on a change from
 * locked to unlocked. ApperanceUnlockConsume checks its item costs against the package.
 */
using System.Collections.Generic;
using UnityEngine;

public abstract class ApperanceBaseModel : ModelBase
{
    [ModelField( "unlock_1_consume" )]
    public string unlockConsumeStr1;
    public ApperanceUnlockConsume unlockConsume1;
    [ModelField( "unlock_2_consume" )]
    public string unlockConsumeStr2;
    public ApperanceUnlockConsume unlockConsume2;
    [ModelField("unlock_3_consume")]
    public string unlockConsumeStr3;
    public ApperanceUnlockConsume unlockConsume3;
    [ModelField( "career" )]
    public int career;
    [ModelField("sex")]
    public int sex;
    [ModelField("cfg_path")]
    public string cfgPath; // all-特效化配置表路径(所有时装的共形配置表路径)
    [ModelField("model_path")]
    public string model_path; // 模型路径（根据性别确定的模型路径）
    [ModelField("equip_pos")]
    public int equipPos;

    /// <summary>
    /// Set true by CheckChangeState on a change from locked to unlocked; nothing in this class
    /// clears it.
    /// </summary>
    public bool isStateChangeToUnlock = false;

    /// <summary>
    /// Scratch field overwritten by each ParseConsume call; the results are kept in unlockConsume1
    /// to 3.
    /// </summary>
    private ApperanceUnlockConsume ret;
    public NowUnclockState nowUnclockState = NowUnclockState.NULL;   //当前未解锁
    private NowUnclockState lastState = NowUnclockState.NULL;
    //永久合时效
    protected long mValidTime = -1L;

    /// <summary>
    /// Setting 0 means permanent and any other value means time-limited. Unlike CheckChangeState,
    /// this leaves lastState and isStateChangeToUnlock alone. It reads -1 until first set.
    /// </summary>
    public long validTime
    {
        set
        {
            if (value.Equals(0L))
            {
                this.nowUnclockState = NowUnclockState.UnLock_Permanent;
            }
            else
            {
                this.nowUnclockState = NowUnclockState.UnLock_TimeLimit;
            }
            this.mValidTime = value;
        }
        get
        {
            return mValidTime;
        }
    }
    /// <summary>
    /// Example: InitState gives TimeLimitClock; CheckChangeState(5000) then sets UnLock_TimeLimit
    /// and, while window 9160000 is not open, raises isStateChangeToUnlock. A second call does not
    /// raise it again, because lastState is now an unlocked state. Passing isFirst true only
    /// records the state.
    /// </summary>
    public void CheckChangeState(long validTime, bool isFirst = false)
    {
        if (validTime.Equals(0L))
        {
            this.nowUnclockState = NowUnclockState.UnLock_Permanent;
        }
        else
        {
            this.nowUnclockState = NowUnclockState.UnLock_TimeLimit;
        }
        if (!isFirst)
        {
            if (lastState.Equals(NowUnclockState.PermanentClockOnly) || lastState.Equals(NowUnclockState.TimeLimitClock))
            {
                if (this.nowUnclockState.Equals(NowUnclockState.UnLock_Permanent) || this.nowUnclockState.Equals(NowUnclockState.UnLock_TimeLimit))
                {
                    if (!UIService.WinIsOpened(9160000))
                    {
                        this.isStateChangeToUnlock = true;
                    }
                }
            }
        }
        lastState = nowUnclockState;
    }

    public bool valid
    {
        get
        {
            // A value of 0 counts as valid without asking TimerService; every other value,
            // including the starting -1, goes to isValidTime.
            return validTime == 0 || TimerService.isValidTime(validTime);
        }
    }

    private List<ItemInfoModel> infoModel = new List<ItemInfoModel>();
    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        
        unlockConsume1 = ParseConsume(unlockConsumeStr1);
        if (unlockConsume1 != null)
            unlockConsume1.unlockModel = ApperanceUnlockConsume.UnlockModel.model_1;
        unlockConsume2 = ParseConsume(unlockConsumeStr2);
        if (unlockConsume2 != null)
            unlockConsume2.unlockModel = ApperanceUnlockConsume.UnlockModel.model_2;
        unlockConsume3 = ParseConsume(unlockConsumeStr3);
        if (unlockConsume3 != null)
            unlockConsume3.unlockModel = ApperanceUnlockConsume.UnlockModel.model_3;

        InitState();
    }
    public void InitState()
    {
        // Only slots 1 and 2 decide this, so a row that has only slot 3 still starts as
        // PermanentClockOnly.
        if (this.unlockConsume1 == null && this.unlockConsume2 == null)
        {
            nowUnclockState = NowUnclockState.PermanentClockOnly;
            lastState = NowUnclockState.PermanentClockOnly;
        }
        else
        {
            nowUnclockState = NowUnclockState.TimeLimitClock;
            lastState = NowUnclockState.TimeLimitClock;
        }
    }
    /// <summary>
    /// Returns null for an empty string or for one that parses to no items; otherwise returns a
    /// consume holding a new list of the parsed items.
    /// </summary>
    private ApperanceUnlockConsume ParseConsume(string str)
    {
        ret = null;

        if (string.IsNullOrEmpty(str))
        {
            return ret;
        }

        infoModel = null;
        MathHelper.ParseItemStr(str, out infoModel);

        if (infoModel.Count > 0)
        {
            ret = new ApperanceUnlockConsume();
            ret.consumeList = new List<ItemInfoModel>(infoModel);
        }

        return ret;
    }

    public ApperanceUnlockConsume GetConsumeFromCondCmd(ApperanceUnlockConsume.UnlockModel cmdId)
    {
        switch (cmdId)
        {
            case ApperanceUnlockConsume.UnlockModel.model_1:
                return this.unlockConsume1;
            case ApperanceUnlockConsume.UnlockModel.model_2:
                return this.unlockConsume2;
            case ApperanceUnlockConsume.UnlockModel.model_3:
                return this.unlockConsume3;
            default:
                return null;
        }
    }
}
public class ApperanceUnlockConsume : LiteModelBase
{
    public List<ItemInfoModel> consumeList = new List<ItemInfoModel>();
    public UnlockModel unlockModel = UnlockModel.model_null;
    /// <summary>
    /// True when the list is null or empty, or when PackageService reports a shortfall of 0 or less
    /// for every item. It stops at the first item with a positive shortfall.
    /// </summary>
    public bool IsValid()
    {
        if (consumeList == null)
        {
            //无消耗,可解锁
            return true;
        }
        var count = consumeList.Count;
        for (int i = 0; i < count; i++)
        {
            var itemInfo = consumeList[i];
            //检查这个道具是否合法.合法返回0
            var notEnoughNum = (long)PackageService.IsItemMeetRequire(@itemInfo.itemId, itemInfo.itemCount, itemInfo.bindType);
            if (notEnoughNum > 0)
            {
                //doesn't meet requireitemConsume.
                return false;
            }
        }
        return true;
    }

    public enum UnlockModel
    {
        model_1 = 1,
        model_2 = 2,
        model_3 = 3,
        model_null = 4,
    }
}

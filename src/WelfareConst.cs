/*
 * Inspector-tuned constants for the welfare screens: text ids, lottery timing, multiplier sprites,
 * colors and layout offsets. Each is exposed through a read-only property. Awake turns the paired
 * multiplier and sprite lists into the multipleDic lookup. Values saved on the serialized
 * component take precedence over the field initializers shown here.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

public class WelfareConst : MonoBehaviour
{
    #region key
    /// <summary>
    /// By default the seven weekday text ids run consecutively from Monday to Sunday.
    /// </summary>
    [SerializeField]
    internal int mMondayId = 340010;//每周一

    [SerializeField]
    internal int mTuesdayId = 340011;//每周二

    [SerializeField]
    internal int mWednesdayId = 340012;//每周三

    [SerializeField]
    internal int mThursdayId = 340013;//每周四

    [SerializeField]
    internal int mFridayId = 340014;//每周五

    [SerializeField]
    internal int mSaturdayId = 340015;//每周六

    [SerializeField]
    internal int mSundayId = 340016;//每周日

    /// <summary>
    /// Has no initializer, so it is 0 unless set on the component.
    /// </summary>
    [SerializeField]
    internal int mNoLotteryId;//不可抽奖

    /// <summary>
    /// Also 0 unless set on the component.
    /// </summary>
    [SerializeField]
    internal int mBuySuccId;//购买成功

    [SerializeField]
    internal int mCantBuyId = 340039;//购买次数不足

    [SerializeField]
    internal float mSendLotteryTime = 2f;//发送抽奖请求的超时时间

    [SerializeField]
    internal float mBreakRangeTime = 5f;//强制结束抽奖的时间，拖服务器的事

    [SerializeField]
    internal float mRangeStartDeltaTime = 0.1f;//开始的delta时间

    [SerializeField]
    internal float mHideInvokeTime = 1f;

    /// <summary>
    /// Paired by index with mMultipleDataList when Awake builds mMultipleDic.
    /// </summary>
    [SerializeField]
    internal List<float> mMultipleIndexList;//倍率列表

    [SerializeField]
    internal List<string> mMultipleDataList;//倍率对应的sprite

    /// <summary>
    /// Not serialized; it is null before Awake and stays null when either list is missing or empty.
    /// </summary>
    Dictionary<float, string> mMultipleDic;

    [SerializeField]
    internal int mCheckInEnableLabId = 340017;//可签到标签

    [SerializeField]
    internal int mCheckInDisabelLabId = 340018;//不可签到

    [SerializeField]
    internal int mGetLabId = 340024;//可领取时间到达

    [SerializeField]
    internal int mLevellessLabId = 340025;//可领取的等级不足s

    [SerializeField]
    internal int mTimeGetLabId = 340026;//时间修改

    [SerializeField]
    internal float mGetBtnProtectTiem = 1f;//防双击

    [SerializeField]
    internal int mOffLineWinId = 9260002;//离线窗口

    [SerializeField]
    internal int mLotteryDesId = 340044;//抽奖进来时要发信息的教程id


    #endregion

    #region 倍率
    /// <summary>
    /// Has no initializer, so it is 0 unless set on the component.
    /// </summary>
    [SerializeField]
    internal int mDefaultTabId;

    /// <summary>
    /// Extra background height for each award row beyond the first in SevenDayItemView.
    /// </summary>
    [SerializeField]
    internal int mItemHeightOffeset = 22;

    [SerializeField]
    internal string mErrorSprite = "huangsewenhao_14";//倍率中奖不在倍率中，对应的图标

    /// <summary>
    /// Channels are written as 0 to 255 values divided by 255.
    /// </summary>
    [SerializeField]
    internal Color mLotterySelectColor = new Color((65f / 255f), (26f / 255f), (9f / 255f), 1f);//选择颜色

    [SerializeField]
    internal Color mLotteryNormalColor = new Color((206f / 255f), (175f / 255f), (126f / 255f), 1f);//普通颜色
    #endregion

    #region 飞行特效
    [SerializeField]
    internal float mFlyTime = 1.5f; //飞行时间

    [SerializeField]
    internal float mEffectWaitTime = 1.5f; //抽奖特效等待时间
    #endregion

    #region 快到随机数
    [SerializeField]
    internal float mRangeQuikDeltaTime = 0.03f; //快到随机时间

    [SerializeField]
    internal float mRangeChangeDeltaTime = 0.05f;//随机变换时间

    [SerializeField]
    internal float mRangeUpLimitTime = 1f;      //到达区间上限的时间（相对），抽奖停止需要在上限时停顿一下

    [SerializeField]
    internal float mRangeQuikStayTime = 3f;     //快速随机数停留时间（相对），服务器200ms以内返回时，经过几圈随机数

    [SerializeField]
    internal int mRangeDownCount = 4;           //随机数向下回退的次数

    [SerializeField]
    internal float mRangeTimeChange = 10f;      //随机变化时间变更，随机数随机圈速度逐渐下降

    #endregion

    #region 福利界面
    [SerializeField]
    internal int mWelfareGroupId = 20;              //福利菜单组ID

    [SerializeField]
    internal int mWelfareEnterGameGotoId = 100101;  //进入游戏的goto

    #endregion

    #region 挽回返利
    /// <summary>
    /// Added to the award bounds height when RecoverItemView sizes its background.
    /// </summary>
    [SerializeField]
    internal int mRecoverOffset = 22;            //挽回返利待领取底图航间距
    #endregion


    /// <summary>
    /// Each property below returns its backing field unchanged and has no setter.
    /// </summary>
    public int noLotteryId
    {
        get
        {
            return mNoLotteryId;
        }
    }

    public int buySuccId
    {
        get
        {
            return mBuySuccId;
        }
    }

    public int cantBuyId
    {
        get
        {
            return mCantBuyId;
        }
    }

    public float sendLotteryTime
    {
        get
        {
            return mSendLotteryTime;
        }
    }

    public float breakRangeTime
    {
        get
        {
            return mBreakRangeTime;
        }
    }

    public float rangeStartDeltaTime
    {
        get
        {
            return mRangeStartDeltaTime;
        }
    }

    public float hideInvokeTime
    {
        get
        {
            return mHideInvokeTime;
        }
    }

    public int checkInEnableLabId
    {
        get
        {
            return mCheckInEnableLabId;
        }
    }

    /// <summary>
    /// Backed by mCheckInDisabelLabId.
    /// </summary>
    public int checkInDisableLabId
    {
        get
        {
            return mCheckInDisabelLabId;
        }
    }

    /// <summary>
    /// May be null, so callers must check it before any lookup.
    /// </summary>
    public Dictionary<float, string> multipleDic
    {
        get
        {
            return mMultipleDic;
        }
    }

    public int defaultTabId
    {
        get
        {
            return mDefaultTabId;
        }
    }

    public int getLabId
    {
        get
        {
            return mGetLabId;
        }
    }

    public int levellessLabId
    {
        get
        {
            return mLevellessLabId;
        }
    }

    public int timeGetLabId
    {
        get
        {
            return mTimeGetLabId;
        }
    }

    public float getBtnProtectTime
    {
        get
        {
            return mGetBtnProtectTiem;
        }
    }

    public int mondayId
    {
        get
        {
            return mMondayId;
        }
    }

    public int tuesdayId
    {
        get
        {
            return mTuesdayId;
        }
    }

    public int wednesdayId
    {
        get
        {
            return mWednesdayId;
        }
    }

    public int thursdayId
    {
        get
        {
            return mThursdayId;
        }
    }

    public int fridayId
    {
        get
        {
            return mFridayId;
        }
    }

    public int saturdayId
    {
        get
        {
            return mSaturdayId;
        }
    }

    public int sundayId
    {
        get
        {
            return mSundayId;
        }
    }

    public int offLineWinId
    {
        get
        {
            return mOffLineWinId;
        }
    }

    public int lotteryDesId
    {
        get
        {
            return mLotteryDesId;
        }
    }

    /// <summary>
    /// Backed by mItemHeightOffeset.
    /// </summary>
    public int itemHeightOffset
    {
        get
        {
            return mItemHeightOffeset;
        }
    }

    public int recoverOffset
    {
        get { return mRecoverOffset; }
    }

    public string errorSprite
    {
        get
        {
            return mErrorSprite;
        }
    }

    public Color lotterySelectColor
    {
        get { return mLotterySelectColor; }
    }

    public Color lotteryNormalColor
    {
        get
        {
            return mLotteryNormalColor;
        }
    }

    public float flyTime
    {
        get
        {
            return mFlyTime;
        }
    }

    public float effectWaitTime
    {
        get
        {
            return mEffectWaitTime;
        }
    }

    public float rangeQuikDeltaTime
    {
        get
        {
            return mRangeQuikDeltaTime;
        }
    }

    public float rangeChangeDeltaTime
    {
        get
        {
            return mRangeChangeDeltaTime;
        }
    }

    public float rangeUpLimitTime
    {
        get
        {
            return mRangeUpLimitTime;
        }
    }

    public float rangeQuikStayTime
    {
        get
        {
            return mRangeQuikStayTime;
        }
    }

    public int rangeDownCount
    {
        get
        {
            return mRangeDownCount;
        }
    }

    public float rangeTimeChange
    {
        get
        {
            return mRangeTimeChange;
        }
    }

    public int welfareGroupId
    {
        get { return mWelfareGroupId; }
    }

    public int welfareEnterGameGotoId
    {
        get { return mWelfareEnterGameGotoId; }
    }

    /// <summary>
    /// Any read of multipleDic before this Awake runs gets null.
    /// </summary>
    void Awake()
    {
        GetMultipleDic();
    }

    void GetMultipleDic()
    {
        // A null or empty list on either side leaves no dictionary at all rather than an empty
        // one.
        if (mMultipleIndexList == null || mMultipleDataList == null || mMultipleIndexList.Count <= 0 || mMultipleDataList.Count <= 0)
        {
            mMultipleDic = null;
            return;
        }
        Dictionary<float, string> tempDic = new Dictionary<float, string>();
        // Uses the shorter list's length; e.g. 4 multipliers and 3 sprites give 3 entries, and the
        // fourth multiplier is left out.
        int forCount = mMultipleIndexList.Count >= mMultipleDataList.Count ? mMultipleDataList.Count : mMultipleIndexList.Count;
        for (int i = 0; i < forCount; ++i)
        {
            // Dictionary.Add throws if the same multiplier value appears twice in the index list.
            tempDic.Add(mMultipleIndexList[i], mMultipleDataList[i]);
        }

        mMultipleDic = tempDic;
    }
}

/*
 * Holds a process-wide offset between the device clock and the server clock, set by
 * SyncServerTime, and converts between DateTime values and timestamps counted from the epoch. Now
 * and the helpers built on it read that offset, so before the first sync they follow the device
 * clock. The Format methods turn second counts into text, joining numbers either with unit words
 * loaded lazily from the text config or with colons. A static RealtimerSet is ticked from
 * LateUpdate and exposed through static add and remove wrappers. UtilityService, at the end,
 * caches components from an instantiated prefab in static fields.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class TimerService : Singleton<TimerService>
{
    /// <summary>
    /// Unit sizes in seconds, used by the interval formatters.
    /// </summary>
    public const int Second = 1;
    public const int Minute = 60;
    public const int Hour = 3600;

    /// <summary>
    /// Unix epoch with unspecified kind. GetTimeStamp subtracts it from UtcNow.
    /// </summary>
    private static DateTime gDT19700101 = new DateTime(1970, 1, 1, 0, 0, 0, 0);
    /// <summary>
    /// The epoch shifted into the device time zone once, at type initialization. Subtracting it
    /// from DateTime.Now yields milliseconds since the epoch.
    /// </summary>
    private static DateTime gCurrTimeZoneScene19700101 = TimeZone.CurrentTimeZone.ToLocalTime(gDT19700101);
    /// <summary>
    /// Server clock minus device clock in milliseconds. It stays zero until the first sync.
    /// </summary>
    private static long gLocalDeltaToServer = 0;
    /// <summary>
    /// realtimeSinceStartup and server time, recorded together at the last sync for
    /// TransferServTimeToGameStart.
    /// </summary>
    private static float gLocalTimeWhenSync = 0f;
    private static long gServerTimeWhenSync = 0;
    private static bool gInitedLocalDeltaToServer = false;

    public static long localDeltaToServer
    {
        get
        {
            return gLocalDeltaToServer;
        }
    }

    /// <summary>
    /// Delta from the first SyncServerTime call only. Later syncs leave it unchanged.
    /// </summary>
    public static long initLocalDeltaToServer
    {
        get;
        private set;
    }

    private static RealtimerSet gRealtimers = new RealtimerSet();

    /// <summary>
    /// Unit words cached by _loadDateTimeString. Empty means not loaded yet.
    /// </summary>
    private static string s_dayWord = string.Empty;
    private static string s_hourWord = string.Empty;
    private static string s_minWord = string.Empty;
    private static string s_SecWord = string.Empty;
    private static string s_smallHourWord = string.Empty;

    public static DateTime Now
    {
        // Device clock shifted by the sync delta. For example, a delta of 2500 ms gives
        // DateTime.Now plus 2.5 s.
        get { return DateTime.Now.AddMilliseconds(gLocalDeltaToServer); }
    }

    public static void SyncServerTime(long serverTime, long diff = 0)
    {
        // Recorded alongside serverTime so later server timestamps can be mapped onto the
        // realtimeSinceStartup scale.
        gLocalTimeWhenSync = Time.realtimeSinceStartup;
        gServerTimeWhenSync = serverTime;

        DateTime t = gCurrTimeZoneScene19700101;
        DateTime now = DateTime.Now;
        long localTimestamp = (long)(now - t).TotalMilliseconds;

        // serverTime is in milliseconds since the epoch. Example: a local timestamp of 1,000,000
        // and a serverTime of 1,002,500 give a delta of 2500.
        gLocalDeltaToServer = serverTime - localTimestamp;
        if (!gInitedLocalDeltaToServer)
        {
            gInitedLocalDeltaToServer = true;
            initLocalDeltaToServer = gLocalDeltaToServer;
        }

        Debug.Log("ServerTime Diff: " + gLocalDeltaToServer);
    }

    public static DateTime TransferServTimeToLocal(long servTime)
    {
        // servTime is in seconds. A value of 0 means no time and yields Now.
        if (servTime == 0)
        {
            return Now;
        }
        // The millisecond delta is reduced to whole seconds before it is subtracted, which places
        // the server instant on the device clock. Example: servTime 5000 with a delta of 2500 ms
        // gives the epoch plus 4998 s.
        DateTime time = new DateTime(gCurrTimeZoneScene19700101.Ticks)
            .AddSeconds(servTime - gLocalDeltaToServer / 1000);

        return time;
    }

    public static long TransferNowToServTimeMS()
    {
        DateTime t = gCurrTimeZoneScene19700101;
        return (long)(Now - t).TotalMilliseconds;
    }

    public static long TransferNowToServTime()
    {
        DateTime t = gCurrTimeZoneScene19700101;
        return (long)(Now - t).TotalSeconds;
    }

    public static float TransferServTimeToGameStart(long servTime)
    {
        // servTime is in ms. Example: synced at realtime 100 s with server 50,000 ms, a servTime
        // of 53,000 maps to 103 s. Before any sync both bases are 0, which gives servTime / 1000.
        long diff = servTime - gServerTimeWhenSync;
        return gLocalTimeWhenSync + diff / 1000.0f;
    }

    public static string TransferServTimeToFmt(long servTime, string fmt = "yyyy/MM/dd HH:mm:ss")
    {
        // Seconds since the epoch, formatted in the device time zone without applying the sync
        // delta.
        return new DateTime(gCurrTimeZoneScene19700101.Ticks)
            .AddSeconds(servTime).ToString(fmt);
    }
    //格式化time字符串。
    public static string FormatTimeStrBySeconds(int seconds)
    {
        TimeSpan ts = new TimeSpan(0, 0, seconds);
        // TimeSpan's default text. For example, 90061 gives 1.01:01:01.
        return ts.ToString();
    }

    public static string FormatTimeStrBySeconds(int seconds, string form)
    {
        // Seconds become ticks from the start of year 1, so time-of-day formats work: 3725 with
        // HH:mm:ss gives 01:02:05. Day fields start counting at 1.
        var dt = new DateTime(seconds * 10000000L);
        return dt.ToString(form);
    }

    /// <summary>
    ///  获取距离今日结束的剩余秒数
    /// </summary>
    public static int GetTotalSecondsToMidnight()
    {
        var nowtime =  Now;
        // The target is 23:59:59, so at 23:00:00 the result is 3599. Fractional seconds are
        // truncated.
        var midnight = new DateTime(nowtime.Year, nowtime.Month, nowtime.Day, 23, 59, 59, 0);
        return (int)(midnight - nowtime).TotalSeconds;
    }

    public static int GetSecondsFromNow(DateTime time)
    {
        // Positive for a future time, negative once it has passed.
        return (int)time.Subtract(Now).TotalSeconds;
    }

    public static bool IsTimeInValidInterval(DateTime beginTime, int validSec)
    {
        DateTime time = beginTime.AddSeconds(validSec);
        // True once Now has reached beginTime plus validSec, that is, after the span has run out.
        return Now >= time;
    }

    public static bool IsTimeInValidInterval(DateTime beginTime, DateTime endTime)
    {
        DateTime now = Now;
        // Both ends are inclusive.
        return beginTime <= now && now <= endTime;
    }

    /// <summary>
    /// 获取时间戳
    /// </summary>
    /// <returns></returns>
    public static long GetTimeStamp()
    {
        // Real UTC milliseconds since the epoch, unaffected by the sync delta.
        return Convert.ToInt64((DateTime.UtcNow - gDT19700101).TotalMilliseconds);
    }
    #region 格式化显示时间
    /// <summary>
    /// Selectors for GetTimeListByServerTime.
    /// </summary>
    public enum TimeType
    {
        year = 0,
        month = 1,
        day = 2,
        hour = 3,
        minute = 4,
        second = 5,
        millisecond = 6,
    }

    private static void _loadDateTimeString()
    {
        // Each word is fetched only while it is empty, so a lookup that returns empty is retried
        // on the next call.
        if (string.IsNullOrEmpty(s_dayWord))
        {
            s_dayWord = CfgService.gTextModelCSVCfgLoader.GettextById(c_dayWordID);
        }
        if (string.IsNullOrEmpty(s_hourWord))
        {
            s_hourWord = CfgService.gTextModelCSVCfgLoader.GettextById(c_hourWordID);
        }
        if (string.IsNullOrEmpty(s_minWord))
        {
            s_minWord = CfgService.gTextModelCSVCfgLoader.GettextById(c_minWordID);
        }
        if (string.IsNullOrEmpty(s_SecWord))
        {
            s_SecWord = CfgService.gTextModelCSVCfgLoader.GettextById(c_secWordID);
        }
        if (string.IsNullOrEmpty(s_smallHourWord))
        {
            s_smallHourWord = CfgService.gTextModelCSVCfgLoader.GettextById(c_smallHourWordID);
        }
    }

    private const int c_dayWordID = 250012;
    private const int c_hourWordID = 250013;
    private const int c_minWordID = 250014;
    private const int c_secWordID = 250015;
    private const int c_smallHourWordID = 250084;

    //msvalidTime 单位毫秒
    public static string FormatValidTimeMs( long msValidTime, int length = 3, bool shortfmt = false, bool useSmallHour = false)
    {
        // msValidTime is an absolute expiry in ms. It is truncated to seconds, and the default
        // text is empty.
        return FormatValidTime(msValidTime / 1000L, length, shortfmt, String.Empty, useSmallHour);
    }

    public static string FormatValidTime(long validTime, int length = 3, bool shortfmt = false, string defaultValue = "", bool useSmallHour = false)
    {
        // Seconds left until the absolute expiry validTime. An expired time gives a negative
        // value, which yields defaultValue.
        long remainTime = GetRemaintimeByValidtime(validTime);
        return FormatIntervalTime(remainTime, length, shortfmt, defaultValue, false, useSmallHour);
    }

    public static string FormatLastTime(long startTime, int length = 3, bool shortfmt = false, string defaultValue = "")
    {
        // Seconds elapsed since startTime, formatted the same way.
        long remainTime = GetLeaveTimeByValidTime(startTime);
        return FormatIntervalTime(remainTime, length, shortfmt, defaultValue);
    }


    /// <summary>
    /// length caps how many units are shown, counting down from days. A leading unit is shown if it
    /// is non-zero or if enough slots remain to fill from it down to seconds. Once one unit is
    /// shown, every later unit follows until length is reached, so the lowest units are cut first.
    /// </summary>
    public static string FormatIntervalTime(long seconds, int length = 3, bool shortfmt = false, 
        string defaultValue = "", bool shortTime = false, bool isUseSmallHour = false)
    {
        string strText = string.Empty;
        long leftTime = seconds;

        if (leftTime >= 0)
        {
            int index = 0;
            int day = (int)(leftTime / 86400);
            int left = (int)(leftTime % 86400);
            int hour = left / TimerService.Hour;
            left %= (TimerService.Hour);
            int min = left / TimerService.Minute;
            int sec = left % TimerService.Minute;
            _loadDateTimeString();
            // Days appear when non-zero or when length is 4 or more.
            if (0 < day || (length - index > 3))
            {
                strText = day + (!shortfmt ? s_dayWord : ":");
                index++;
            }
            if (index < length)
            {
                // Example with 3725 s (1 h 2 m 5 s), shortfmt, length 3: days are skipped, the
                // hour gives 01:, minutes 02:, seconds 05, for 01:02:05. With length 2 the result
                // is 01:02.
                if (0 < hour || (0 < index || length - index > 2))
                {
                    // shortTime drops the zero padding. isUseSmallHour swaps in the alternate hour
                    // word.
                    strText = strText + (!shortTime ? hour.ToString("00") : hour.ToString()) + (!shortfmt ? (isUseSmallHour?s_smallHourWord:s_hourWord) : ":");
                    index++;
                }
            }
            if (index < length)
            {
                if (0 < min || (0 < index) || (length - index > 1))
                {
                    // In short form, the colon after the minutes is dropped when minutes are the
                    // last unit allowed.
                    strText = strText + (!shortTime ? min.ToString("00") : min.ToString()) + (!shortfmt ? s_minWord : (length == index + 1) ? string.Empty : ":");
                    index++;
                }
            }
            if (index < length)
            {
                strText = strText + (!shortTime ? sec.ToString("00") : sec.ToString()) + (!shortfmt ? s_SecWord : string.Empty);
                index++;
            }
        }
        else
        {
            // Negative input, such as an expired time, returns defaultValue unchanged.
            strText = defaultValue;
        }

        return strText;
    }

    /// <summary>
    /// Like FormatIntervalTime but with no day unit, so hours can exceed 24 and are never
    /// zero-padded. A unit's word or colon is appended only when another unit still fits.
    /// </summary>
    public static string FormatIntervalTime2(long seconds, int length, bool shortfmt = false, string defaultValue = "", bool shortTime = false)
    {
        string strText = string.Empty;
        long leftTime = seconds;

        if (leftTime >= 0)
        {
            int index = 0;
            int left = (int)leftTime;
            int hour = left / TimerService.Hour;
            left %= (TimerService.Hour);
            int min = left / TimerService.Minute;
            int sec = left % TimerService.Minute;
            _loadDateTimeString();
            // Example: 3725 s, shortfmt, length 2. The hour gives 1 plus a colon because a slot
            // remains, the minutes add 02 with no separator, and seconds get no slot, so the
            // result is 1:02.
            if (0 < hour || (length > 2))
            {
                strText += hour;
                index++;
                if (index < length)
                    strText += (!shortfmt ? s_hourWord : ":");
            }
            if (0 < min || length > 1)
            {
                if (index < length)
                {
                    strText += !shortTime ? min.ToString("00") : min.ToString();
                    index++;
                    if (index < length)
                        strText += (!shortfmt ? s_minWord : ":");
                }
            }
            if (length > 0 && index < length)
            {
                strText = strText + (!shortTime ? sec.ToString("00") : sec.ToString()) + (!shortfmt ? s_SecWord : string.Empty);
                index++;
            }
        }
        else
        {
            strText = defaultValue;
        }

        return strText;
    }

    /// <summary>
    /// Here length only sets a minimum. Hours and minutes appear whenever they are non-zero, and
    /// every unit before the seconds keeps its colon or word.
    /// </summary>
    public static string FormatIntervalTime3(long seconds, int length, bool shortfmt = false, string defaultValue = "", bool shortTime = false)
    {
        string strText = string.Empty;
        long leftTime = seconds;

        if (leftTime >= 0)
        {
            int left = (int)leftTime;
            int hour = left / TimerService.Hour;
            left %= (TimerService.Hour);
            int min = left / TimerService.Minute;
            int sec = left % TimerService.Minute;

            _loadDateTimeString();

            // Example: 65 s, shortfmt, length 1. There are no hours, the minutes give 01:, the
            // seconds 05, so the result is 01:05.
            if (0 < hour || (length > 2))
            {
                strText = strText + (!shortTime ? hour.ToString("00") : hour.ToString()) + (!shortfmt ? s_hourWord : ":");
            }
            if (0 < min || (length > 1))
            {
                strText = strText + (!shortTime ? min.ToString("00") : min.ToString()) + (!shortfmt ? s_minWord : ":");
            }
            if (length > 0)
            {
                strText = strText + (!shortTime ? sec.ToString("00") : sec.ToString()) + (!shortfmt ? s_SecWord : string.Empty);
            }
        }
        else
        {
            strText = defaultValue;
        }

        return strText;
    }



    public static List<object> GetTimeListByServerTime(long serverTime,List<TimeType> timeTypes )
    {
        List<object> times = new List<object>();

        // serverTime is in seconds since the epoch, read in the device time zone without the sync
        // delta. A null list yields an empty result.
        DateTime time = gCurrTimeZoneScene19700101.AddSeconds(serverTime);

        for (int i = 0, imax = timeTypes == null ? 0 : timeTypes.Count; i < imax; i++)
        {
            times.Add(GetTimeByTimeType(timeTypes[i], time));
        }

        return times;
    }

    private static object GetTimeByTimeType(TimeType type,DateTime time)
    {
        // Values are boxed ints except hour and minute, which are two-digit strings, so callers
        // must handle both types. An undefined enum value falls back to the year.
        switch(type)
        {
            case TimeType.year:
                return time.Year;
            case TimeType.month:
                return time.Month;
            case TimeType.day:
                return time.Day;
            case TimeType.hour:
                return time.Hour.ToString("00");
            case TimeType.minute:
                return time.Minute.ToString("00");
            case TimeType.second:
                return time.Second;
            case TimeType.millisecond:
                return time.Millisecond;
        }
        return time.Year;
    }

    #endregion
    #region 时间格式化

    /// <summary>
    /// 时间差 ms
    /// </summary>
    /// <returns> validTime 单位是ms</returns>
    public static long GetRemaintimeByValidtimeMs_RMS(long validTime)
    {
        // Both operands are in ms, so the result is the milliseconds remaining.
        return  validTime - TransferNowToServTimeMS();
    }
    public static long GetRemaintimeByValidtimeMs(long validTime)
    {
        // Converts to seconds before subtracting, so this returns seconds, not milliseconds.
        return GetRemaintimeByValidtime(validTime / 1000L);
    }

    public static long GetRemaintimeByValidtime(long validTime)
    {
        return validTime - TransferNowToServTime();
    }

    public static long GetLeaveTimeByValidTime(long validTime)
    {
        // The opposite sign of the remaining time: positive once validTime has passed.
        return TransferNowToServTime() - validTime;
    }

    public static bool isValidTimeMs(long validTime)
    {
        // Strictly greater than zero, so a time with zero whole seconds left counts as invalid.
        return GetRemaintimeByValidtimeMs(validTime) > 0;
    }

    public static bool isValidTime(long validTime)
    {
        return GetRemaintimeByValidtime(validTime) > 0;
    }

    #endregion

    #region welfare

    /// <summary>
    /// 获取今日特卖的节日Id
    /// </summary>
    public static int GetTodayDateEventId()
    {
        // The lookup key is today's server-adjusted date as a yyyyMMdd integer.
        return CfgService.gGoblinEventModelCSVCfgLoader.GetnameIdById(Int32.Parse(TimerService.Now.ToString("yyyyMMdd")), 0);
    }

    /// <summary>
    /// 设置星期文本
    /// </summary>
    public static void SetWeekLabel(LabelModel weekLabel)
    {
        // A null label is ignored. The weekday comes from server-adjusted Now.
        if(weekLabel != null)
        {
            switch (TimerService.Now.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    {
                        weekLabel.SetText(ConstantService.welfareConst.mondayId);
                        break;
                    }
                case DayOfWeek.Tuesday:
                    {
                        weekLabel.SetText(ConstantService.welfareConst.tuesdayId);
                        break;
                    }
                case DayOfWeek.Thursday:
                    {
                        weekLabel.SetText(ConstantService.welfareConst.thursdayId);
                        break;
                    }
                case DayOfWeek.Wednesday:
                    {
                        weekLabel.SetText(ConstantService.welfareConst.wednesdayId);
                        break;
                    }
                case DayOfWeek.Friday:
                    {
                        weekLabel.SetText(ConstantService.welfareConst.fridayId);
                        break;
                    }
                case DayOfWeek.Saturday:
                    {
                        weekLabel.SetText(ConstantService.welfareConst.saturdayId);
                        break;
                    }
                case DayOfWeek.Sunday:
                    {
                        weekLabel.SetText(ConstantService.welfareConst.sundayId);
                        break;
                    }
            }
        }
    }

    #endregion

    private void LateUpdate()
    {
        // Ticks every shared timer once per call. RealtimerSet applies queued removals in the same
        // pass, so RemoveRealtimer takes effect here.
        gRealtimers.Update();
    }

    public static void InvokeRealtimer(float time, Action<Realtimer> completedEvt)
    {
        // These wrappers discard the created timer, so cancel such timers by callback through
        // RemoveRealtimer or RemoveSecondUpdateEvt.
        gRealtimers.Invoke(time, completedEvt);
    }

    public static void InvokeRealtimerRepeat(float time, int count, Action<Realtimer> completedEvt)
    {
        // Repeating timer with a completion callback and no update callback.
        gRealtimers.InvokeRepeat(time, count, null, completedEvt);
    }

    public static Realtimer InvokeCountDownEvt(int time, Action<Realtimer> updateEvt, Action<Realtimer> completedEvt, int classify = 0)
    {
        // Returns the timer so the caller can remove it directly.
        return gRealtimers.InvokeCountDown(time, updateEvt, completedEvt, classify);
    }

    public static void AddSecondUpdateEvt(Action<Realtimer> evt, GameObject go = null)
    {
        gRealtimers.InvokeSecond(evt);
    }

    public static void AddCountDownEvt(int cnt, Action<Realtimer> updateEvt, Action<Realtimer> completedEvt)
    {
        gRealtimers.InvokeCountDown(cnt, updateEvt, completedEvt);
    }

    public static void AddIntervalEvt(float time, Action<Realtimer> evt)
    {
        gRealtimers.Invoke(time, evt);
    }

    public static void RemoveSecondUpdateEvt(Action<Realtimer> evt)
    {
        gRealtimers.RemoveTimer(evt);
    }

    public static void RemoveRealtimer(Action<Realtimer> evt)
    {
        gRealtimers.RemoveTimer(evt);
    }

    public static void RemoveRealtimer(int index)
    {
        gRealtimers.RemoveTimer(index);
    }

    public static void RemoveRealtimer(Realtimer rt)
    {
        gRealtimers.RemoveTimer(rt);
    }

    public static List<Realtimer> GetTimerByClassify(int classify)
    {
        return gRealtimers.GetTimersByClassify(classify);
    }

    /// <summary>
    /// Raised by RealtimerSet after each timer is added and for each queued removal it processes.
    /// </summary>
    public static Action onTimerDataChangeEvts;


    public static void ClearUnvalidRef()
    {
        // The result is cast back with as, so anything other than an Action leaves the field null.
        onTimerDataChangeEvts = DelegateHelper.ClearNullTarget(onTimerDataChangeEvts) as Action;
    }

}

/// <summary>
/// Publishes utility components in static fields once configuration has loaded.
/// </summary>
public class UtilityService : Singleton<QueryService>, IServiceUpdatedCfg
{
    #region API

    public static FmtUtility Fmt;
    public static LogPacket Packet;
    public static MiscUtility Misc;
    public static WordFilterUtility WordFilter;

    #endregion

    #region IServiceUpdatedCfg

    public void onUpdatedCfgLoaded()
    {
        // Instantiated under this object. Each call creates another instance and overwrites the
        // static fields, which stay null until the first call.
        var utility_obj = ResourcesService.LoadAndInstance("LocalConfig/Utility", this.transform);
        utility_obj.SetActive(true);

        Fmt = utility_obj.GetComponent<FmtUtility>();
        Packet = utility_obj.GetComponent<LogPacket>();
        Misc = utility_obj.GetComponent<MiscUtility>();
        WordFilter = utility_obj.GetComponent<WordFilterUtility>();

        // Runs after the lookups, so the prefab must carry a LogPacket component or Packet is null
        // here.
        Packet.LoadSettingInner();
    }
    #endregion
}

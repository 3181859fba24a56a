/*
 * A world boss config row loaded from CSV fields. After loading, time_list is split on semicolons
 * into BossTimeInfo daily windows, each anchored to the next day on which it has not yet ended.
 * The award and command strings are parsed into lists. remainTime rolls ended windows forward by
 * whole days and returns the seconds until the earliest start still ahead. isInActivityTime
 * returns the first window that contains now.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[CSVModel("conf_cli_worldboss_world_boss")]
public class WorldBossModel : ModelBase
{
	[ModelField("time_list")]
	public string timeList;
    public List<BossTimeInfo> timeInfoList;
	
	[ModelField("sprite")]
	public string sprite;
	[ModelField("awards")]
	public string awards;
	public List<ItemInfoModel> awardsList;
    [ModelField("league_dis_awards")]
    public string leagueDisAwards;
    public List<ItemInfoModel> leagueDisAwardList;    
	[ModelField("c_boss_map_id")]
	public int bossMapId;
	[ModelField("boss_id")]
	public int bossId;
	[ModelField("cmds")]
	public string cmds;
	[ModelField("wait_cmds")]
	public string waitCmds;
    [ModelField("prefab_path")]
    public string prefabPath;

    public bool hasKilled = false;
    public string killerName;
	
	public List<CmdBaseModel> cmdList = new List<CmdBaseModel>();
	public List<CmdBaseModel> waitCmdList = new List<CmdBaseModel>();
	
	public double remainTime {
        get {
            if (timeInfoList == null)
                return 0;

            for (int i = 0, imax = timeInfoList.Count; i < imax; ++i)
            {
                // Each ended window moves forward by span.Days + 1 days. A window that ended 30
                // hours ago gets 1 + 1 = 2 days, which puts its end 18 hours ahead.
                if (TimerService.Now > timeInfoList[i].endTime)
                {
                    TimeSpan span = TimerService.Now - timeInfoList[i].endTime;
                    timeInfoList[i].AddDay(span.Days + 1);
                }
            }

            // Begin times are sorted in a separate list, leaving timeInfoList in config order.
            List<DateTime> dateList = new List<DateTime>();
            for(int i=0, imax = timeInfoList.Count; i < imax; ++i)
            {
                dateList.Add(timeInfoList[i].beginTime);
            }
            dateList.Sort();

            for (int i = 0, imax = dateList.Count; i < imax; ++i)
            {
                // A window that is already running has a begin time in the past, so this finds the
                // next start still ahead; if the only window is running, the result is 0.
                if (TimerService.Now <= dateList[i])
                {
                    return (dateList[i].Subtract(TimerService.Now)).TotalSeconds;
                }               
            }

            return 0;
        }
	}

    public BossTimeInfo isInActivityTime {
        get {
            if (timeInfoList == null)
                return null;
            for (int i = 0, imax = timeInfoList.Count; i < imax; ++i) {
                if (TimerService.IsTimeInValidInterval(timeInfoList[i].beginTime, timeInfoList[i].endTime)) {
                    return timeInfoList[i];
                }
            }

            return null;
        }
    }

	protected override void DoCfgLoaded()
	{
		base.DoCfgLoaded();
		
        timeInfoList = new List<BossTimeInfo>();
        char[] _split = new char[] { ';' };
        // Empty pieces are dropped, so "12:00~13:00;;20:00~21:00;" gives two entries.
        string[] _timeList = timeList.Split(_split, StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0, imax = _timeList.Length; i < imax; ++i)
        {
            BossTimeInfo _info = new BossTimeInfo(_timeList[i]);
            timeInfoList.Add(_info);
        }

		MathHelper.ParseItemStr(awards, out awardsList);
        MathHelper.ParseItemStr(leagueDisAwards, out leagueDisAwardList);
		cmdList = ParamCfgsLoader.LoadList<CmdBaseModel>(cmds);
		waitCmdList = ParamCfgsLoader.LoadList<CmdBaseModel>(waitCmds);
	}
}

/// <summary>
/// One daily HH:mm~HH:mm window, holding its raw text and the DateTimes of its next occurrence.
/// </summary>
public class BossTimeInfo : LiteModelBase
{
    public DateTime beginTime;
    public DateTime endTime;
    public string beginTimeStr;
    public string endTimeStr;

    public BossTimeInfo(string str)
    {
        string[] _time = str.Split('~');
        // A string without exactly one '~' is only logged, and both times are left at the DateTime
        // default.
        if (_time == null || _time.Length != 2)
            Debug.Log("世界boss时间配置错误");
        else
        {
            string[] _beginTime = _time[0].Split(':');
            string[] _endTime = _time[1].Split(':');

            beginTimeStr = _time[0];
            // Hour and minute are placed on today's date taken from TimerService.Now, with seconds
            // at zero.
            beginTime = new DateTime(TimerService.Now.Year, TimerService.Now.Month, TimerService.Now.Day, int.Parse(_beginTime[0]), int.Parse(_beginTime[1]), 0);
            endTimeStr = _time[1];
            endTime = new DateTime(TimerService.Now.Year, TimerService.Now.Month, TimerService.Now.Day, int.Parse(_endTime[0]), int.Parse(_endTime[1]), 0);
            // A window that ended earlier today moves to tomorrow. If it ended 2 hours ago,
            // span.Days is 0, so one day is added.
            if (TimerService.Now> endTime)
            {
                TimeSpan span = TimerService.Now - endTime;
                AddDay(span.Days + 1);
            }
        }
    }

    /// <summary>
    /// Shifts both ends by the same amount, so the window keeps its length.
    /// </summary>
    public void AddDay(double day)
    {
        beginTime = beginTime.AddDays(day);
        endTime = endTime.AddDays(day);
    }
}

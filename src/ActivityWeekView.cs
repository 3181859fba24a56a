/*
 * Models and views for the weekly activity calendar. ActivityWeek holds ActivityDay entries looked
 * up by cfgId, and each day holds the ActivityDiary rows read from the week config table. WeekWin
 * binds the global week to an adapter, each ActivityDayView shows one day's diaries and lights up
 * the current weekday, and ActivityDiaryView shows a single row and opens that row's activity info
 * on click.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ActivityDay : ModelBase
{
    public List<ActivityDiary> diaries = new List<ActivityDiary>();
    public int WeekId
    {
        get {
            // Reads the first diary, so an empty day throws here; week 7 is mapped to 0 to line up
            // with DayOfWeek, where Sunday is 0, e.g. week 7 gives 0 and week 3 gives 3.
            var wid=diaries[0].week;
            if (wid == 7)
            {
                return 0;
            }
            return wid;
        }
    }
    public string DayIcon
    {
        get
        {
            // Uses the raw week value, so week 3 gives "xingqi3" and week 7 gives "xingqi7" rather
            // than the 0 that WeekId returns.
            return "xingqi"+diaries[0].week;
        }
    }
}

[CSVModel ("conf_cli_week_week")]
public class ActivityDiary : LiteModel
{
	[ModelField ("week")] public int week;
	[ModelField ("order")] public int order;
	[ModelField ("activity_id")] public int activity_id;
	[ModelField ("activity_name")] public int name;
	[ModelField ("activity_time")] public string time;
}

public class ActivityWeek : ModelBase
{
    public List<ActivityDay> daies = new List<ActivityDay>();

    public ActivityDay GetDay(int idx)
    {
        // A missing day is created as a component on this model's game object, with cfgId set to
        // the requested index, and added to the list.
        var day = daies.Find(x => x.cfgId==idx);
        if (day == null){
            day = gameObject.AddComponent<ActivityDay>();
            day.cfgId = idx;
            daies.Add(day);
        }
        return day;
    }

}


public class ActivityDayView : FragmentModel
{
    public AdapterBase diaryAdapter;
    public GameObject lightUp;
    public UISprite spriteWeek;
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var m = datum as ActivityDay;
        if (m == null)
        {
            return;
        }
        diaryAdapter.SetLiteData_New<ActivityDiary>(m.diaries);
        
        // Compares today's DayOfWeek as an int with WeekId; this branch only ever turns lightUp
        // on.
        if ((int)TimerService.Now.DayOfWeek == m.WeekId)
        {
            lightUp.SetActive(true);
        }
        SetSprite(spriteWeek, m.DayIcon);

    }
  
}

public class ActivityDiaryView : UIViewModelBase
{
    public LabelModel activityName;
    public LabelModel activityTime;

    ActivityDiary model;

	protected override void DoUpdateView ()
	{
		base.DoUpdateView ();
        model = this.liteDatumAs<ActivityDiary>();
        if (model == null)
        {
            return;
        }
		SetLabelData(activityName, model.name);
		// A config time of "0" shows an empty label.
		SetLabelData(activityTime, model.time != "0" ? model.time : string.Empty);
	}

	void OnClickGotoBtn ()
	{
		// An activity_id of 0 means the row has no linked activity, so the click does nothing.
		if (model.activity_id != 0)
        {
            base.OnClick ();
            UIDefWinService.OpenActivityInfoWin (model.activity_id);
        }
	}
}

public class WeekWin : WindowModel
{
    public AdapterBase weekAdapter;

    protected override void Awake()
    {
        base.Awake();
        // Binds the window to the global week built by ActivityWeekService when the config loads.
        datum = ActivityWeekService.gWeek;
    }
    protected override void DoUpdateView()
    {
        base.DoUpdateView(); 
        weekAdapter.SetData_New<ActivityDay>(ActivityWeekService.gWeek.daies);
    }

}

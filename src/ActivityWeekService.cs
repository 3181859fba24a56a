/// <summary>
/// Once the config has loaded, builds the global week model and files each diary row from the
/// global diary set under the day whose id equals the row's week field.
/// </summary>
public class ActivityWeekService : Singleton<ActivityWeekService>, IServiceUpdatedCfg
{
	public static ActivityWeek gWeek;

	/// <summary>
	/// ActivityDiarySet.
	/// </summary>
	/// <value>The active diary set.</value>
	public static ActivityDiarySet activeDiarySet
	{
		get{ return SetService.gActivityDiarySet;}
	}

	/// <summary>
	/// 加载完配置
	/// </summary>
	public void onUpdatedCfgLoaded ()
	{
        gWeek = SetService.CreateGlobalModel<ActivityWeek>();
		SetService.FillAllActivityDiary(activeDiarySet);
        for (int i = 0; i < activeDiarySet.count; i++)
        {
            var diary = activeDiarySet.GetModelAt(i);
            int day = diary.week;
            int order = diary.order;
            // GetDay creates a day the first time its week number appears, so days are listed in
            // the order the diary set first mentions them.
            var v = gWeek.GetDay(day); 
            v.diaries.Add(diary);
        }
       
	}

	private void onReturnToLogin()
	{ 
	}

    

}

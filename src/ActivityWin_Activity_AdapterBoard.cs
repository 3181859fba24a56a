/*
 * Feeds the activity list for one tab: it filters the global activity set by the selected tab and
 * sorts the result. It subscribes to the set's change event in Awake and unsubscribes on destroy,
 * and each change re-filters, scrolls back and refreshes. SetParam switches the tab, and
 * OnOrganizeData reruns the same filter.
 */
using System;
using System.Collections.Generic;

public class ActivityWin_Activity_AdapterBoard : AdapterBase
{
	public UIWrapContentEx wrapContent; 

	protected override void Awake ()
	{
		base.Awake ();
		ActivityService.activityModelSet.onDataChangeEvts += OnActivityDataChangeEvt;
	}

	protected override void DoOnDestroy ()
	{
		base.DoOnDestroy ();
		ActivityService.activityModelSet.onDataChangeEvts -= OnActivityDataChangeEvt;
	}

	int mActivityTab;

	int filterType;

	protected override void OnOrganizeData ()
	{
		base.OnOrganizeData ();
		SortByActivityWeidge (filterType);
	}

	public void SortByActivityWeidge(int filter)
	{ 
		List<PlayerActivityModel> models = null;

		// Each tab has its own filter; an unknown tab value leaves data null.
		switch (filter) {
		case (int)PlayerActivityTab.TabRecommend:
			models = ActivityService.activityModelSet.FindAllModel (x => x.isReachShowLevel && x.isInList && x.isFromNet && x.isOpenAtToday);
			break;
		case (int)PlayerActivityTab.TabTime:
			models = ActivityService.activityModelSet.FindAllModel (x => x.isOpenForSelf && x.isInList && x.isFromNet && x.isOpenAtToday && x.isTimeLimit);
			break;
		case (int)PlayerActivityTab.TabUnOpen:
			models = ActivityService.activityModelSet.FindAllModel (x => !x.isOpen && x.isInList && x.isFromNet && (!x.isOpenAtToday || !x.isOpenForSelf));
			break;
		default:
			models = null;
			break;
		}

		if (models != null) {
			if (filter == (int)PlayerActivityTab.TabUnOpen) {
				// The unopened tab is sorted by openLevel in ascending order, so the entry that
				// unlocks soonest comes first.
				models.Sort ((x, y) => x.openLevel.CompareTo (y.openLevel));

				data = models.ConvertAll<ModelBase> (x => x);
			} else {
				data = GetValidActivitiesModelList (models).ConvertAll<ModelBase> (x => x);
			}

		} else {
			data = null;
		}
    }

    public static List<PlayerActivityModel> GetValidActivitiesModelList(List<PlayerActivityModel> r)
    {
        // Sorts the passed list in place and returns that same list.
        r.Sort(SortAct);
        return r;
    }

    public static int SortAct(PlayerActivityModel lh, PlayerActivityModel rh)
    {
        // Each CompareTo gives -1, 0 or 1, and the factors set the priority: open entries first,
        // then finished ones last, then shown icon and reached show level, then recommended and
        // limit-ready, then ascending sort_weight. For example, lh open and rh closed with all
        // else equal gives 1 * -100000 = -100000, so lh sorts first.
        var comp = lh.isOpen.CompareTo(rh.isOpen) * -100000 +
        lh.isShowIcon.CompareTo(rh.isShowIcon) * -10000 +
        lh.isRecommend.CompareTo(rh.isRecommend) * -1000 +
        lh.sort_weight.CompareTo(rh.sort_weight) +
        lh.isReachShowLevel.CompareTo(rh.isReachShowLevel) * 10000 +
        lh.isFinish.CompareTo(rh.isFinish) * 100000 +
        lh.IsLimitReadyState.CompareTo(rh.IsLimitReadyState) * -1000;
        return comp;
    }

    void OnActivityDataChangeEvt()
	{
		SortByActivityWeidge (filterType);
		BackToTop (false);
		Refresh ();
	}

	public void SetParam (int filter)
	{
		filterType = filter;
		// Resets the adapter, rebuilds the data for the new filter, then scrolls the wrap content
		// to the top.
		ResetParam ();
		Refresh ();
		wrapContent.BackToTop (); 
	} 
}

/*
 * Supplies the title menu: main entries come from TitleService sorted by weight, and sub entries
 * are filtered by completion. A main-menu adapter is refreshed on menu-set changes between Awake
 * and OnDestroy.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
public class TitleWin_MenuVIew :GameMenuDataAdapter {
	public GameMainMenuAdapter mMainMenuAdapter;
	protected override void Awake()
	{
		if (mMainMenuAdapter!=null)
        {
			TitleService.myMenuModelSet.onDataChangeEvts += mMainMenuAdapter.Refresh;
        }
	}
	protected override void OnDestroy()
    {
		if (mMainMenuAdapter!=null)
        {
			TitleService.myMenuModelSet.onDataChangeEvts -= mMainMenuAdapter.Refresh;
        }
		base.OnDestroy();
	}
	public override List<ModelBase> GetMainMenu()
    {
		var list = Singleton<TitleService>.instance.GetMainMenuModels().ConvertAll <ModelBase> (x => x);
		// Ascending, so a lower sortWeight comes first; entries with equal weights keep no
		// guaranteed order.
		list.Sort((x,y) => x.sortWeight.CompareTo(y.sortWeight));
		return list;
    }

    public override List<ModelBase> GetSubMenu(GameMenuItem menu )
    {
		// Reduces to isShowNoCompleted || isFinished, so only entries that are both unfinished and
		// not flagged to show are dropped.
		return Singleton<TitleService>.instance.GetSecondMenuModels(menu).FindAll( x => (x.isShowNoCompleted || !x.isShowNoCompleted && x.isFinished)).ConvertAll(x=>x as ModelBase);
	}

	protected override void OnClickMainMenu(GameMenuItem menu)
	{
		base.OnClickMainMenu(menu);
	}

	protected override void OnClickSubMenu(GameMenuItem menu)
	{
        base.OnClickSubMenu(menu);
	}

}

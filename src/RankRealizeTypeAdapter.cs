/*
 * Supplies the rank window's two-level menu data from RankService to the shared game menu adapter
 * base, with both levels sorted by ascending sortWeight. Selecting a sub menu also scrolls the
 * detail list back to the top.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RankRealizeTypeAdapter : GameMenuDataAdapter
{
	private GameMainMenuAdapter mMainMenuAdapter;
	public RankDetailAdapter rankApapter;

	protected override void Awake ()
	{
		base.Awake ();
		mMainMenuAdapter = GetComponent<GameMainMenuAdapter>();
	}

	public override List<ModelBase> GetMainMenu()
	{
		List<RankMenuModel> specModels = Singleton<RankService>.instance.GetMainMenuModels();
		// Lower sortWeight comes first; for example, weights 3, 1, 2 come out in the order 1, 2,
		// 3.
		specModels.Sort((RankMenuModel x, RankMenuModel y) => {
			return x.sortWeight.CompareTo (y.sortWeight);
		});
		return specModels.ConvertAll(x=>(ModelBase)x);
	}

	public override List<ModelBase> GetSubMenu(GameMenuItem menu)
	{
		List<RankMenuModel> models = Singleton<RankService>.instance.GetSecondMenuModels(menu);
		models.Sort((RankMenuModel x, RankMenuModel y) => {
			return x.sortWeight.CompareTo (y.sortWeight);
		});
		return models.ConvertAll(x=>(ModelBase)x);
	}

	protected override void OnClickMainMenu(GameMenuItem menu)
	{
		base.OnClickMainMenu(menu);
	}

	protected override void OnClickSubMenu(GameMenuItem menu)
	{
		base.OnClickSubMenu(menu);
		// This runs after the base handler, so the scroll reset comes after the sub menu
		// selection.
		rankApapter.MoveToTop ();
	}
		
	public void SelToOpenRank ()
	{
	}

}

/*
 * Feeds the achievement menu with main and second-level entries from AchievementService and keeps
 * the main menu adapter refreshed while the achievement type set changes.
 */
using System.Collections.Generic;
using UnityEngine;

public class AchievementWin_MenuView : GameMenuDataAdapter
{
    public GameMainMenuAdapter mMainMenuAdapter;

    protected override void Awake()
    {
        base.Awake();

        if (mMainMenuAdapter != null)
        {
            // Subscribed in Awake and removed in OnDestroy behind the same null check, so the
            // adapter is not left registered after this view is gone.
            AchievementService.myTypeSet.onDataChangeEvts += mMainMenuAdapter.Refresh;
        }
    }

    protected override void OnDestroy()
    {
        if (mMainMenuAdapter != null)
        {
            AchievementService.myTypeSet.onDataChangeEvts -= mMainMenuAdapter.Refresh;
        }

        base.OnDestroy();
    }

    public override List<ModelBase> GetMainMenu()
    {
        // ConvertAll only retypes the service's list to ModelBase for the base adapter.
        return Singleton<AchievementService>.instance.GetMainMenuModels().ConvertAll<ModelBase>(x => x);
    }

    public override List<ModelBase> GetSubMenu(GameMenuItem menu)
    {
        return Singleton<AchievementService>.instance.GetSecondMenuModels(menu).ConvertAll<ModelBase>(x => x);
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

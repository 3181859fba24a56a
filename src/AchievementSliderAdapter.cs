/*
 * Shows all achievement type models and refreshes whenever that set raises its data-change event.
 */
using UnityEngine;

public class AchievementSliderAdapter : AdapterBase 
{

    protected override void Start()
    {
        base.Start();
        // Subscribed in Start and removed in OnDestroy, so the set holds no handler for a
        // destroyed adapter.
        SetService.gAchievementTypeModelSet.onDataChangeEvts += Refresh;
    }
    protected override void OnDestroy()
    {
        SetService.gAchievementTypeModelSet.onDataChangeEvts -= Refresh;
        base.OnDestroy();
    }
    
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        // Converts to a new ModelBase list each time the data is organized.
        data = SetService.gAchievementTypeModelSet.GetAllModels().ConvertAll<ModelBase>(x => x);
    }
}

/*
 * Singleton that keeps the short-target list: at most one upcoming system unlock plus up to
 * maxCount upcoming activities. Rebuilds come from changes in the activity set, task data changes,
 * main role creation and entering the game. Each rebuild clears the shared ShortTargetModelSet,
 * refills it and then notifies listeners once. Returning to login clears the set and resets
 * maxCount, the uid counter and the static flag. GetShortTargets hands the current models out
 * ordered by sortWeight.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ShortTargetService : Singleton<ShortTargetService>
{
    public int maxCount = 3;

    static bool isNoApi;
    public static ShortTargetModelSet mySet
    {
        get
        {
            return SetService.gShortTargetModelSet;
        }
    }

    /// <summary>
    /// Subscriptions are added here and removed in OnDestroy, so both must stay paired.
    /// </summary>
    void Awake()
    {
        mySet.UseUidInitor();
        SetService.gPlayerActivityModelSet.onDataChangeEvts += UpdateShortTarget;
        TaskService.onTaskDataChangeEvt += UpdateShortTarget;
    }

    void OnDestroy()
    {
        SetService.gPlayerActivityModelSet.onDataChangeEvts -= UpdateShortTarget;
        TaskService.onTaskDataChangeEvt -= UpdateShortTarget;
    }

    void onReturnToLogin()
    {
        mySet.ClearModel();
        maxCount = 3;
        gIdx = 1;
        isNoApi = false;
    }

    void onMainRoleCreated()
    {
        UpdateShortTarget();
    }

    void onEnterGame(bool isReconnected)
    {
        UpdateShortTarget();
    }

    /// <summary>
    /// Clearing first means targets always reflect the current level and activity list.
    /// NotifyDataChange fires once, after both the system part and the activity part are rebuilt.
    /// </summary>
    void UpdateShortTarget()
    {
        mySet.ClearModel();
        UpdateSystem();
        UpdateActivities();
        mySet.NotifyDataChange();
    }
    /// <summary>
    /// Asks for the next system forenoticed at the player's current level. Its target uses weight
    /// 0, so it sorts at or ahead of every activity.
    /// </summary>
    void UpdateSystem()
    {
        SystemAPIModel sysModel = SystemService.GetNextForenoticeAPIModel(ZoneObjectService.selfLevel);

        ShortTargetModel stModel = mySet.FindModel(x => x.targetType == ShortTargetModel.TargetType.api);
        if (stModel != null && stModel.targetModel == sysModel)
            return;
        if (stModel != null)
        {
            mySet.RemoveModel(stModel.uid);
        }
        if (sysModel != null)
        {
            AddTarget(sysModel, ShortTargetModel.TargetType.api, 0);
        }
    }

    /// <summary>
    /// Keeps the first maxCount activities in service order. For example, with 5 activities and
    /// maxCount 3, RemoveRange(3, 2) drops the last two.
    /// </summary>
    void UpdateActivities()
    {
        List<PlayerActivityModel> pams = ActivityService.GetForenoticeActivitiesByOpenTime();
        List<PlayerActivityModel> uPams = new List<PlayerActivityModel>(pams);
        if (uPams.Count > maxCount)
        {
            uPams.RemoveRange(maxCount, uPams.Count - maxCount);
        }

        for (int i = 0, c = uPams.Count; i < c; i++)
        {
            ShortTargetModel stModel = mySet.FindModel(x => x.targetModel == uPams[i]);
            if (stModel != null)
            {
                // An existing target gets weight i + 1, while a new one is added with weight i.
                stModel.sortWeight = i + 1;
            }
            else
            {
                AddTarget(uPams[i], ShortTargetModel.TargetType.activity, i);
            }
        }

        // What remains in pams afterwards are the activities beyond the limit, and their targets
        // are removed from the set.
        for (int i = 0, c = uPams.Count; i < c; i++)
        {
            pams.Remove(uPams[i]);
        }

        for (int i = 0, c = pams.Count; i < c; i++)
        {
            ShortTargetModel stModel = mySet.FindModel(x => x.targetModel == pams[i]);
            if (stModel != null)
            {
                mySet.RemoveModel(stModel.uid);
            }
        }
    }

    /// <summary>
    /// Incremented before use, so the first uid after a reset is "2". Each added target gets a
    /// fresh string uid until onReturnToLogin resets the counter.
    /// </summary>
    static int gIdx = 1;
    static void AddTarget(ModelBase api, ShortTargetModel.TargetType type, int sortWeight)
    {
        gIdx++;
        ShortTargetModel stModel = SetService.FindElseCreateShortTargetModel(gIdx.ToString());
        stModel.SetType(api, type);
        stModel.sortWeight = sortWeight;
    }

    public static List<ShortTargetModel> GetShortTargets()
    {
        // List.Sort is not stable, so targets with equal sortWeight have no fixed order.
        List<ShortTargetModel> ret = mySet.GetAllModels();
        // Sorts by sortWeight ascending, so a lower weight comes first.
        ret.Sort((lh, rh) => { return lh.sortWeight.CompareTo(rh.sortWeight); });
        return ret;
    }
}

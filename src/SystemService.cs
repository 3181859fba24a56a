/*
 * Holds system menu groups and their APIs loaded from config, and answers which groups and APIs
 * apply at a level, position or view mask. onUpdatedCfgLoaded must run first: it fills the model
 * sets and builds the forenotice list that GetNextForenoticeAPIModel reads. CalSystemValid
 * rebuilds a datum's valid API mask through a per-classify group cache, which onReturnToLogin
 * clears together with the dynamic system list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SystemService : Singleton<SystemService>, IServiceUpdatedCfg, IService
{
    /// <summary>
    /// Caches group lookups by classify for CalSystemValid. A classify with no group is stored as
    /// null, so it is not searched again until onReturnToLogin clears the cache.
    /// </summary>
    private static Dictionary<int, SystemGroupModel> systemGroupModelDic = new Dictionary<int, SystemGroupModel>();
    private static List<SystemAPIModel> gAllAPIByForenoticeLevel;
    private static List<int> dynamicSysList = new List<int>();
    private static List<SystemAPIModel> tempList;
    public static Action onDynamicDataChangeEvt;

    public void onUpdatedCfgLoaded()
    {
        SetService.FillAllSystemAPIModel(SetService.gSystemAPIModelSet);
        // Keeps only APIs with a positive forenoticeLevel, sorted in ascending order.
        SystemService.gAllAPIByForenoticeLevel = SetService.gSystemAPIModelSet.FindAllModel(x => x.forenoticeLevel > 0);
        SystemService.gAllAPIByForenoticeLevel.Sort((l, r) => l.forenoticeLevel.CompareTo(r.forenoticeLevel));
        SystemService.tempList = new List<SystemAPIModel>();

        SetService.FillAllSystemGroupModel(SetService.gSystemGroupModelSet);
        base.gameObject.AddComponent<ModelSetAPICheck>();
    }

    public static SystemGroupModel GetGroup(int classify)
    {
        return SetService.gSystemGroupModelSet.GetModel(classify);
    }

    public static List<SystemAPIModel> GetAPIs(int classify, int mask, int lvl)
    {
        SystemGroupModel model = SystemService.GetGroup(classify);
        if (model == null)
        {
            return null;
        }
        return model.GetAPIModelByBitMask(mask, lvl);
    }

    public static bool GetAPIValid(int classify, int viewMask)
    {
        SystemGroupModel model = SystemService.GetGroup(classify);
        if (model != null)
        {
            return model.GetAPIsValid(viewMask);
        }
        return false;
    }

    public static void CalSystemValid(int classify, MaskedEnum validViewMask, ModelBase datum)
    {
        if (datum == null)
        {
            return;
        }
        int selfLevel = ZoneObjectService.selfLevel;
        SystemGroupModel model = null;
        if (!SystemService.systemGroupModelDic.TryGetValue(classify, out model))
        {
            model = SetService.gSystemGroupModelSet.FindModel(x => x.classify == classify);
            SystemService.systemGroupModelDic.Add(classify, model);
        }
        if (model == null)
        {
            return;
        }
        if (!model.Valid(selfLevel))
        {
            return;
        }
        // The old mask is saved before clearing, so the change notice fires only when the rebuilt
        // mask differs.
        int validAPIMask = datum.validAPIMask;
        datum.ClearAPIValidMask();
        SystemAPIModel apimodelByBit = null;
        // Checks each of the 32 bits set in validViewMask; a mask of 5 tests bits 0 and 2. A bit
        // becomes valid only when the group has an API for it, that API is valid at the player's
        // level and it accepts the datum.
        for (int i = 0; i < 0x20; i++)
        {
            if (((1 << i) & (int) validViewMask) != 0)
            {
                apimodelByBit = model.GetAPIModelByBit(i);
                if ((apimodelByBit != null) && apimodelByBit.Valid(selfLevel))
                {
                    if (apimodelByBit.CheckDatumAPIValid(datum))
                    {
                        datum.AddAPIValidLayer(i);
                    }
                }
            }
        }
        if (datum.validAPIMask != validAPIMask)
        {
            datum.NotifyDatumAPIChange();
        }
    }

    public static SystemAPIModel GetNextForenoticeAPIModel(int level)
    {
        // Returns null unless GetAcceptedMissions finds missions for 0x13. Otherwise it copies the
        // non-null APIs and returns the one with the lowest forenoticeLevel whose getAwardTaskId
        // matches an accepted mission's cfgId.
        List<TaskModel> acceptedMissions = TaskService.GetAcceptedMissions(new List<int> { 0x13 });
        if ((acceptedMissions != null) && (acceptedMissions.Count > 0))
        {
            List<SystemAPIModel> apis = gAllAPIByForenoticeLevel.FindAll(x => x != null);
            if ((apis != null) && (apis.Count > 0))
            {
                apis.Sort((x, y) => x.forenoticeLevel.CompareTo(y.forenoticeLevel));
                for (int i = 0; i < apis.Count; i++)
                {
                    if (acceptedMissions.Find(x => x.cfgId == apis[i].getAwardTaskId) != null)
                    {
                        return apis[i];
                    }
                }
            }
        }
        return null;
    }

    public static List<SystemGroupModel> GetSystemGroupByPosition(int pos, int level)
    {
        List<SystemGroupModel> result = SetService.gSystemGroupModelSet.FindAllModel(x => (x.position == pos) && x.Valid(level));
        // Orders by ascending sortWeight; List.Sort is unstable, so groups with equal weights may
        // come back in any order.
        result.Sort((lh, rh) => lh.sortWeight.CompareTo(rh.sortWeight));
        return result;
    }

    public static List<SystemGroupModel> GetDynamicSysGroupByPos(int pos)
    {
        // Returns only groups whose position matches and whose cfgId is in dynamicSysList, sorted
        // the same way as GetSystemGroupByPosition.
        List<SystemGroupModel> result = SetService.gSystemGroupModelSet.FindAllModel(x => (x.position == pos) && dynamicSysList.Contains(x.cfgId));
        result.Sort((lh, rh) => lh.sortWeight.CompareTo(rh.sortWeight));
        return result;
    }

    private void onReturnToLogin()
    {
        dynamicSysList.Clear();
        systemGroupModelDic.Clear();
    }

    public static void ClearUnvalidRef()
    {
        CollectionsHelper.ClearUnvalidRefValue<SystemAPIModel>(gAllAPIByForenoticeLevel);
        CollectionsHelper.ClearUnvalidRefValue<SystemAPIModel>(tempList);
        onDynamicDataChangeEvt = (Action) DelegateHelper.ClearNullTarget(onDynamicDataChangeEvt);
    }
}

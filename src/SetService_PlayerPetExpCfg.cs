/*
 * Loads PlayerPetExpCfg rows from the CfgService loader into a set keyed by entry id or onto a
 * plain list, and finds or creates single entries by key. The keyed fill skips negative ids and
 * never touches a key already present. The list fill takes every row in sheet order. The find path
 * fills only new entries, from the cfgId the caller gives.
 */
using UnityEngine;
using System.Collections.Generic;


public partial class SetService : Singleton<SetService>
{
    public static void FillAllPlayerPetExpCfg(PlayerPetExpCfgSet set)
    {
        PlayerPetExpCfgCSVCfgLoader csv = CfgService.gPlayerPetExpCfgCSVCfgLoader;
        for (int i = 0, imax = csv.sheet.entryCount; i < imax; ++i)
        {
            // The key is read from the sheet row, so the set's keys follow the sheet's ids, not
            // row positions.
            int key = csv.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            PlayerPetExpCfg model = set.GetModel(key);
            // An entry already in the set is kept, so the first row with a given id wins.
            if (model == null)
            {
                model = set.CreateModel(key);
                 
                csv.FillModelByEntryIndex(model, i);
            }
        }
    }
    public static void FillAllPlayerPetExpCfgByList(List<PlayerPetExpCfg> set)
    {
        var csv = CfgService.gPlayerPetExpCfgCSVCfgLoader;
        // Every row, including ones with negative or repeated ids, becomes a list element, and the
        // list is appended to rather than cleared.
        for (int i = 0, imax = csv.sheet.entryCount; i < imax; ++i)
        {
            PlayerPetExpCfg model = new PlayerPetExpCfg();
            // 先加入列表 然后在用csv中的数据填充内存（该步骤中需要填的数据以对应csv中定义为准）
            set.Add(model);
            csv.FillModelByEntryIndex(model, i);
        }
    }
    public static PlayerPetExpCfg FindElseCreatePlayerPetExpCfg(PlayerPetExpCfgSet set, int key, int cfgId)
    {
        PlayerPetExpCfg model = set.GetModel(key);
        // An existing entry is returned even when cfgId names a different config.
        if(model == null)
        {
            model = set.CreateModel(key);
            CfgService.FillPlayerPetExpCfg(model, cfgId);
        }
        return model;
    }
    public static PlayerPetExpCfg FindElseCreatePlayerPetExpCfg(int key, int cfgId)
    {
        return FindElseCreatePlayerPetExpCfg(gPlayerPetExpCfgSet, key, cfgId);
    }
}

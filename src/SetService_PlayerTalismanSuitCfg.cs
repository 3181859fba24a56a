/*
 * Fills PlayerTalismanSuitCfg entries from the CfgService loader into a keyed set and finds or
 * creates them by key. A stored entry is refilled when a lookup names a different cfgId, so a key
 * can move between configs while keeping the same object.
 */
using UnityEngine;


public partial class SetService : Singleton<SetService>
{
    public static void FillAllPlayerTalismanSuitCfg(PlayerTalismanSuitCfgSet set)
    {
        PlayerTalismanSuitCfgCSVCfgLoader csv = CfgService.gPlayerTalismanSuitCfgCSVCfgLoader;
        for (int i = 0, imax = csv.sheet.entryCount; i < imax; ++i)
        {
            int key = csv.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            // Keys already present are left untouched, so with repeated ids only the first row is
            // applied.
            PlayerTalismanSuitCfg model = set.GetModel(key);
            if (model == null)
            {
                // Bulk loading uses the entry id as both key and cfgId.
                model = set.CreateModel(key, key);
                csv.FillModelByEntryIndex(model, i);
            }
        }
    }

    public static PlayerTalismanSuitCfg FindElseCreatePlayerTalismanSuitCfg(PlayerTalismanSuitCfgSet set, int key, int cfgId)
    {
        PlayerTalismanSuitCfg model = set.GetModel(key);
        if (model == null)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillPlayerTalismanSuitCfg(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            // Runs only for an existing entry whose cfgId differs from the request.
            CfgService.FillPlayerTalismanSuitCfg(model, cfgId);
        }
        return model;
    }

    public static PlayerTalismanSuitCfg FindElseCreatePlayerTalismanSuitCfg(int key, int cfgId)
    {
        return FindElseCreatePlayerTalismanSuitCfg(gPlayerTalismanSuitCfgSet, key, cfgId);
    }
}

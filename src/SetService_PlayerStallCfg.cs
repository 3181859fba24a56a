/*
 * Fills a PlayerStallCfgSet from the CfgService loader and finds or creates single entries by key.
 * Entries carry a cfgId, which starts equal to the key for sheet rows. A lookup with a different
 * cfgId refills the stored entry in place.
 */
using UnityEngine;


public partial class SetService : Singleton<SetService>
{
    public static void FillAllPlayerStallCfg(PlayerStallCfgSet set)
    {
        PlayerStallCfgCSVCfgLoader csv = CfgService.gPlayerStallCfgCSVCfgLoader;
        for (int i = 0, imax = csv.sheet.entryCount; i < imax; ++i)
        {
            int key = csv.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            PlayerStallCfg model = set.GetModel(key);
            if (model == null)
            {
                // The entry id serves as both key and cfgId.
                model = set.CreateModel(key, key);
                csv.FillModelByEntryIndex(model, i);
            }
        }
    }

    public static PlayerStallCfg FindElseCreatePlayerStallCfg(PlayerStallCfgSet set, int key, int cfgId)
    {
        PlayerStallCfg model = set.GetModel(key);
        if (model == null)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillPlayerStallCfg(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            // Example: key 1 loaded with cfgId 1, then a call with key 1 and cfgId 5, reloads the
            // same entry from config 5.
            CfgService.FillPlayerStallCfg(model, cfgId);
        }
        return model;
    }

    public static PlayerStallCfg FindElseCreatePlayerStallCfg(int key, int cfgId)
    {
        return FindElseCreatePlayerStallCfg(gPlayerStallCfgSet, key, cfgId);
    }
}

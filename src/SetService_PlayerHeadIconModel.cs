/*
 * Loads PlayerHeadIconModel rows into a keyed set and finds or creates single models. Each model
 * is created with a key and a cfgId. Finding a stored model whose cfgId differs from the requested
 * one reloads its contents in place.
 */
using UnityEngine;


public partial class SetService : Singleton<SetService>
{
    public static void FillAllPlayerHeadIconModel(PlayerHeadIconModelSet set)
    {
        PlayerHeadIconModelCSVCfgLoader csv = CfgService.gPlayerHeadIconModelCSVCfgLoader;
        for (int i = 0, imax = csv.sheet.entryCount; i < imax; ++i)
        {
            int key = csv.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            PlayerHeadIconModel model = set.GetModel(key);
            if (model == null)
            {
                // For sheet rows, cfgId is the same as the key.
                model = set.CreateModel(key, key);
                csv.FillModelByEntryIndex(model, i);
            }
        }
    }

    public static PlayerHeadIconModel FindElseCreatePlayerHeadIconModel(PlayerHeadIconModelSet set, int key, int cfgId)
    {
        PlayerHeadIconModel model = set.GetModel(key);
        // A missing key gets a model whose cfgId is the requested one, which may differ from the
        // key.
        if (model == null)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillPlayerHeadIconModel(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            // The object under this key is reused; only its data is reloaded from the requested
            // config.
            CfgService.FillPlayerHeadIconModel(model, cfgId);
        }
        return model;
    }

    public static PlayerHeadIconModel FindElseCreatePlayerHeadIconModel(int key, int cfgId)
    {
        return FindElseCreatePlayerHeadIconModel(gPlayerHeadIconModelSet, key, cfgId);
    }
}

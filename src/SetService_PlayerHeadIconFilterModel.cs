/*
 * Fills a PlayerHeadIconFilterModelSet from the CfgService loader and finds or creates models by
 * key. Models record a cfgId: bulk loading sets it to the row's entry id. The find path refills a
 * stored model whenever a different cfgId is requested.
 */
using UnityEngine;


public partial class SetService : Singleton<SetService>
{
    public static void FillAllPlayerHeadIconFilterModel(PlayerHeadIconFilterModelSet set)
    {
        PlayerHeadIconFilterModelCSVCfgLoader csv = CfgService.gPlayerHeadIconFilterModelCSVCfgLoader;
        for (int i = 0, imax = csv.sheet.entryCount; i < imax; ++i)
        {
            int key = csv.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            PlayerHeadIconFilterModel model = set.GetModel(key);
            if (model == null)
            {
                // Key and cfgId are both the entry id, so a find call with matching numbers
                // returns this model as is.
                model = set.CreateModel(key, key);
                csv.FillModelByEntryIndex(model, i);
            }
        }
    }

    public static PlayerHeadIconFilterModel FindElseCreatePlayerHeadIconFilterModel(PlayerHeadIconFilterModelSet set, int key, int cfgId)
    {
        PlayerHeadIconFilterModel model = set.GetModel(key);
        if (model == null)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillPlayerHeadIconFilterModel(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            // Example: key 2 stored with cfgId 2, then a call with key 2 and cfgId 9, refills the
            // same object from config 9.
            CfgService.FillPlayerHeadIconFilterModel(model, cfgId);
        }
        return model;
    }

    public static PlayerHeadIconFilterModel FindElseCreatePlayerHeadIconFilterModel(int key, int cfgId)
    {
        return FindElseCreatePlayerHeadIconFilterModel(gPlayerHeadIconFilterModelSet, key, cfgId);
    }
}

/*
 * Loads PositionTrigerModel rows into a set keyed by entry id and finds or creates single models.
 * Each model is built with a key and a cfgId. Later lookups compare cfgIds and refill the stored
 * model when a different config is asked for.
 */
using UnityEngine;


public partial class SetService : Singleton<SetService>
{
    public static void FillAllPositionTrigerModel(PositionTrigerModelSet set)
    {
        PositionTrigerModelCSVCfgLoader csv = CfgService.gPositionTrigerModelCSVCfgLoader;
        for (int i = 0, imax = csv.sheet.entryCount; i < imax; ++i)
        {
            int key = csv.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            // Only keys not yet in the set get a model, so loading twice does not refresh existing
            // entries.
            PositionTrigerModel model = set.GetModel(key);
            if (model == null)
            {
                // Sheet-loaded models start with cfgId equal to their key.
                model = set.CreateModel(key, key);
                csv.FillModelByEntryIndex(model, i);
            }
        }
    }

    public static PositionTrigerModel FindElseCreatePositionTrigerModel(PositionTrigerModelSet set, int key, int cfgId)
    {
        PositionTrigerModel model = set.GetModel(key);
        if (model == null)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillPositionTrigerModel(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            // Example: key 2 held with cfgId 2, then a request for cfgId 4, refills the same model
            // from config 4.
            CfgService.FillPositionTrigerModel(model, cfgId);
        }
        return model;
    }

    public static PositionTrigerModel FindElseCreatePositionTrigerModel(int key, int cfgId)
    {
        return FindElseCreatePositionTrigerModel(gPositionTrigerModelSet, key, cfgId);
    }
}

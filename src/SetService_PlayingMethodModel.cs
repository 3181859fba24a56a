/*
 * Loads PlayingMethodModel rows into a keyed set and finds or creates single models by key. Models
 * created by the bulk fill start with cfgId equal to their key. The find path creates and fills
 * missing keys, and refills an existing model whenever the requested cfgId differs from its own.
 */
using UnityEngine;


public partial class SetService : Singleton<SetService>
{
    public static void FillAllPlayingMethodModel(PlayingMethodModelSet set)
    {
        PlayingMethodModelCSVCfgLoader csv = CfgService.gPlayingMethodModelCSVCfgLoader;
        for (int i = 0, imax = csv.sheet.entryCount; i < imax; ++i)
        {
            // Negative entry ids are skipped and never become keys.
            int key = csv.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            // A model already stored under the key, from an earlier fill or a find call, is kept
            // as is.
            PlayingMethodModel model = set.GetModel(key);
            if (model == null)
            {
                model = set.CreateModel(key, key);
                csv.FillModelByEntryIndex(model, i);
            }
        }
    }

    public static PlayingMethodModel FindElseCreatePlayingMethodModel(PlayingMethodModelSet set, int key, int cfgId)
    {
        PlayingMethodModel model = set.GetModel(key);
        if (model == null)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillPlayingMethodModel(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            // Example: key 6 with cfgId 6, then a call asking for cfgId 11, reloads the key 6
            // model from config 11.
            CfgService.FillPlayingMethodModel(model, cfgId);
        }
        return model;
    }

    public static PlayingMethodModel FindElseCreatePlayingMethodModel(int key, int cfgId)
    {
        return FindElseCreatePlayingMethodModel(gPlayingMethodModelSet, key, cfgId);
    }
}

/*
 * Fills PlayerMonsterCfgModel objects from the CfgService loader into a keyed set and finds or
 * creates them by key. Models keep a cfgId, so a lookup asking for another config reloads the
 * stored model instead of returning it unchanged.
 */
using UnityEngine;


public partial class SetService : Singleton<SetService>
{
    public static void FillAllPlayerMonsterCfgModel(PlayerMonsterCfgModelSet set)
    {
        PlayerMonsterCfgModelCSVCfgLoader csv = CfgService.gPlayerMonsterCfgModelCSVCfgLoader;
        for (int i = 0, imax = csv.sheet.entryCount; i < imax; ++i)
        {
            int key = csv.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            // Keys already present, from an earlier fill or a find call, are left as they are.
            PlayerMonsterCfgModel model = set.GetModel(key);
            if (model == null)
            {
                // Passing the entry id twice makes key and cfgId equal for bulk-loaded models.
                model = set.CreateModel(key, key);
                csv.FillModelByEntryIndex(model, i);
            }
        }
    }

    public static PlayerMonsterCfgModel FindElseCreatePlayerMonsterCfgModel(PlayerMonsterCfgModelSet set, int key, int cfgId)
    {
        PlayerMonsterCfgModel model = set.GetModel(key);
        if (model == null)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillPlayerMonsterCfgModel(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            // Reached only for an existing model whose cfgId differs from the requested one.
            CfgService.FillPlayerMonsterCfgModel(model, cfgId);
        }
        return model;
    }

    public static PlayerMonsterCfgModel FindElseCreatePlayerMonsterCfgModel(int key, int cfgId)
    {
        return FindElseCreatePlayerMonsterCfgModel(gPlayerMonsterCfgModelSet, key, cfgId);
    }
}

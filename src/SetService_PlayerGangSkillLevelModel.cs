/*
 * Fills a PlayerGangSkillLevelModelSet from the CfgService loader and finds or creates single
 * models by key. Each model here carries a cfgId, which the find path compares so that a model
 * stored under a key can be refilled in place with different config data.
 */
using UnityEngine;


public partial class SetService : Singleton<SetService>
{
    public static void FillAllPlayerGangSkillLevelModel(PlayerGangSkillLevelModelSet set)
    {
        PlayerGangSkillLevelModelCSVCfgLoader csv = CfgService.gPlayerGangSkillLevelModelCSVCfgLoader;
        for (int i = 0, imax = csv.sheet.entryCount; i < imax; ++i)
        {
            int key = csv.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            PlayerGangSkillLevelModel model = set.GetModel(key);
            if (model == null)
            {
                // Bulk-loaded rows pass the entry id as both key and cfgId, so these models start
                // with cfgId equal to their key.
                model = set.CreateModel(key, key);
                csv.FillModelByEntryIndex(model, i);
            }
        }
    }

    public static PlayerGangSkillLevelModel FindElseCreatePlayerGangSkillLevelModel(PlayerGangSkillLevelModelSet set, int key, int cfgId)
    {
        PlayerGangSkillLevelModel model = set.GetModel(key);
        if (model == null)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillPlayerGangSkillLevelModel(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            // Example: a model loaded under key 3 has cfgId 3; a call with key 3 and cfgId 7
            // refills that same object from config 7 instead of creating another.
            CfgService.FillPlayerGangSkillLevelModel(model, cfgId);
        }
        return model;
    }

    public static PlayerGangSkillLevelModel FindElseCreatePlayerGangSkillLevelModel(int key, int cfgId)
    {
        return FindElseCreatePlayerGangSkillLevelModel(gPlayerGangSkillLevelModelSet, key, cfgId);
    }
}

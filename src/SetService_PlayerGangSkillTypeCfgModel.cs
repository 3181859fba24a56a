/*
 * Loads PlayerGangSkillTypeCfgModel entries into a keyed set and finds or creates single ones. New
 * models are created with both a key and a cfgId. A lookup with a cfgId that differs from the
 * stored model's cfgId refills that model rather than returning stale data.
 */
using UnityEngine;


public partial class SetService : Singleton<SetService>
{
    public static void FillAllPlayerGangSkillTypeCfgModel(PlayerGangSkillTypeCfgModelSet set)
    {
        PlayerGangSkillTypeCfgModelCSVCfgLoader csv = CfgService.gPlayerGangSkillTypeCfgModelCSVCfgLoader;
        for (int i = 0, imax = csv.sheet.entryCount; i < imax; ++i)
        {
            int key = csv.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            PlayerGangSkillTypeCfgModel model = set.GetModel(key);
            if (model == null)
            {
                // The key doubles as the cfgId for sheet-loaded models, so a later find with the
                // same key and id does no refill.
                model = set.CreateModel(key, key);
                csv.FillModelByEntryIndex(model, i);
            }
        }
    }

    public static PlayerGangSkillTypeCfgModel FindElseCreatePlayerGangSkillTypeCfgModel(PlayerGangSkillTypeCfgModelSet set, int key, int cfgId)
    {
        PlayerGangSkillTypeCfgModel model = set.GetModel(key);
        if (model == null)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillPlayerGangSkillTypeCfgModel(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            // The model keeps its key and object identity; only its contents are reloaded from the
            // requested config.
            CfgService.FillPlayerGangSkillTypeCfgModel(model, cfgId);
        }
        return model;
    }

    public static PlayerGangSkillTypeCfgModel FindElseCreatePlayerGangSkillTypeCfgModel(int key, int cfgId)
    {
        return FindElseCreatePlayerGangSkillTypeCfgModel(gPlayerGangSkillTypeCfgModelSet, key, cfgId);
    }
}

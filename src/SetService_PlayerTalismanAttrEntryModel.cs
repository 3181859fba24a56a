/*
 * Loads PlayerTalismanAttrEntryModel rows into a keyed set and finds or creates single models by
 * key. Each model is created with a key and a cfgId. The find path compares the stored cfgId with
 * the requested one and refills the model in place when they differ.
 */
using UnityEngine;


public partial class SetService : Singleton<SetService>
{
    public static void FillAllPlayerTalismanAttrEntryModel(PlayerTalismanAttrEntryModelSet set)
    {
        PlayerTalismanAttrEntryModelCSVCfgLoader csv = CfgService.gPlayerTalismanAttrEntryModelCSVCfgLoader;
        for (int i = 0, imax = csv.sheet.entryCount; i < imax; ++i)
        {
            // Rows whose id lookup is negative get no key and are skipped.
            int key = csv.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            PlayerTalismanAttrEntryModel model = set.GetModel(key);
            if (model == null)
            {
                // Sheet-loaded models get cfgId equal to their key.
                model = set.CreateModel(key, key);
                csv.FillModelByEntryIndex(model, i);
            }
        }
    }

    public static PlayerTalismanAttrEntryModel FindElseCreatePlayerTalismanAttrEntryModel(PlayerTalismanAttrEntryModelSet set, int key, int cfgId)
    {
        PlayerTalismanAttrEntryModel model = set.GetModel(key);
        if (model == null)
        {
            // A new model's cfgId is the requested one, which need not match the key.
            model = set.CreateModel(key, cfgId);
            CfgService.FillPlayerTalismanAttrEntryModel(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            // The object stays the same, so references already handed out see the reloaded data.
            CfgService.FillPlayerTalismanAttrEntryModel(model, cfgId);
        }
        return model;
    }

    public static PlayerTalismanAttrEntryModel FindElseCreatePlayerTalismanAttrEntryModel(int key, int cfgId)
    {
        return FindElseCreatePlayerTalismanAttrEntryModel(gPlayerTalismanAttrEntryModelSet, key, cfgId);
    }
}

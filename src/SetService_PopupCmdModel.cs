/*
 * Fills a PopupCmdModelSet from the CfgService loader and finds or creates models by key. Each
 * model records a cfgId, so asking for a stored key with another config reloads that model in
 * place.
 */
using UnityEngine;


public partial class SetService : Singleton<SetService>
{
    public static void FillAllPopupCmdModel(PopupCmdModelSet set)
    {
        PopupCmdModelCSVCfgLoader csv = CfgService.gPopupCmdModelCSVCfgLoader;
        for (int i = 0, imax = csv.sheet.entryCount; i < imax; ++i)
        {
            // Rows whose id lookup is negative are passed over.
            int key = csv.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            PopupCmdModel model = set.GetModel(key);
            if (model == null)
            {
                // Key and cfgId are both the entry id here.
                model = set.CreateModel(key, key);
                csv.FillModelByEntryIndex(model, i);
            }
        }
    }

    public static PopupCmdModel FindElseCreatePopupCmdModel(PopupCmdModelSet set, int key, int cfgId)
    {
        PopupCmdModel model = set.GetModel(key);
        if (model == null)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillPopupCmdModel(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            // The model under the key is reused; only its contents change.
            CfgService.FillPopupCmdModel(model, cfgId);
        }
        return model;
    }

    public static PopupCmdModel FindElseCreatePopupCmdModel(int key, int cfgId)
    {
        return FindElseCreatePopupCmdModel(gPopupCmdModelSet, key, cfgId);
    }
}

/*
 * Turns PlayerGangTitleCfgModel rows from the CfgService loader into models held in a keyed set or
 * a list. Lookups by key create and fill a model from a cfgId the first time, then return the
 * stored one. The keyed fill and the lookup both leave an existing model alone, so whichever fills
 * a key first decides its data.
 */
using UnityEngine;
using System.Collections.Generic;


public partial class SetService : Singleton<SetService>
{
    public static void FillAllPlayerGangTitleCfgModel(PlayerGangTitleCfgModelSet set)
    {
        PlayerGangTitleCfgModelCSVCfgLoader csv = CfgService.gPlayerGangTitleCfgModelCSVCfgLoader;
        for (int i = 0, imax = csv.sheet.entryCount; i < imax; ++i)
        {
            int key = csv.sheet.FindEntryId(i);
            // Negative ids are skipped so they never become set keys.
            if (key < 0) {
                continue;
            }
            PlayerGangTitleCfgModel model = set.GetModel(key);
            // If a find call already created this key, the row's data is not applied.
            if (model == null)
            {
                model = set.CreateModel(key);
                 
                csv.FillModelByEntryIndex(model, i);
            }
        }
    }
    public static void FillAllPlayerGangTitleCfgModelByList(List<PlayerGangTitleCfgModel> set)
    {
        var csv = CfgService.gPlayerGangTitleCfgModelCSVCfgLoader;
        // Every row is appended with no key or id check, so the list length equals the sheet's
        // entry count for each call.
        for (int i = 0, imax = csv.sheet.entryCount; i < imax; ++i)
        {
            PlayerGangTitleCfgModel model = new PlayerGangTitleCfgModel();
            // 先加入列表 然后在用csv中的数据填充内存（该步骤中需要填的数据以对应csv中定义为准）
            set.Add(model);
            csv.FillModelByEntryIndex(model, i);
        }
    }
    public static PlayerGangTitleCfgModel FindElseCreatePlayerGangTitleCfgModel(PlayerGangTitleCfgModelSet set, int key, int cfgId)
    {
        PlayerGangTitleCfgModel model = set.GetModel(key);
        if(model == null)
        {
            model = set.CreateModel(key);
            CfgService.FillPlayerGangTitleCfgModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Uses the static gPlayerGangTitleCfgModelSet, so this overload and the bulk fill into that
    /// set see the same models.
    /// </summary>
    public static PlayerGangTitleCfgModel FindElseCreatePlayerGangTitleCfgModel(int key, int cfgId)
    {
        return FindElseCreatePlayerGangTitleCfgModel(gPlayerGangTitleCfgModelSet, key, cfgId);
    }
}

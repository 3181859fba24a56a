using UnityEngine;
using System.Collections.Generic;


public partial class SetService : Singleton<SetService>
{
    /// <summary>
    /// Loads PlayerGangRightGroupCfgModel rows from the CfgService loader. The set variant creates
    /// one model per non-negative entry id. The list variant appends a model for every row in sheet
    /// order. The find-or-create methods return an existing model by key or make and fill a new one
    /// from a given cfgId. The key and cfgId are separate: a model can sit under one key while
    /// holding another config's data.
    /// </summary>
    public static void FillAllPlayerGangRightGroupCfgModel(PlayerGangRightGroupCfgModelSet set)
    {
        PlayerGangRightGroupCfgModelCSVCfgLoader csv = CfgService.gPlayerGangRightGroupCfgModelCSVCfgLoader;
        for (int i = 0, imax = csv.sheet.entryCount; i < imax; ++i)
        {
            // A negative entry id means the row yields no key and is passed over.
            int key = csv.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            PlayerGangRightGroupCfgModel model = set.GetModel(key);
            // Existing models are not refilled, which keeps repeated calls from resetting data
            // already in the set.
            if (model == null)
            {
                model = set.CreateModel(key);
                 
                csv.FillModelByEntryIndex(model, i);
            }
        }
    }
    public static void FillAllPlayerGangRightGroupCfgModelByList(List<PlayerGangRightGroupCfgModel> set)
    {
        var csv = CfgService.gPlayerGangRightGroupCfgModelCSVCfgLoader;
        // The entry count is read once before the loop; each pass adds a fresh model, so calling
        // twice on the same list doubles its length.
        for (int i = 0, imax = csv.sheet.entryCount; i < imax; ++i)
        {
            PlayerGangRightGroupCfgModel model = new PlayerGangRightGroupCfgModel();
            // 先加入列表 然后在用csv中的数据填充内存（该步骤中需要填的数据以对应csv中定义为准）
            set.Add(model);
            csv.FillModelByEntryIndex(model, i);
        }
    }
    public static PlayerGangRightGroupCfgModel FindElseCreatePlayerGangRightGroupCfgModel(PlayerGangRightGroupCfgModelSet set, int key, int cfgId)
    {
        PlayerGangRightGroupCfgModel model = set.GetModel(key);
        if(model == null)
        {
            model = set.CreateModel(key);
            CfgService.FillPlayerGangRightGroupCfgModel(model, cfgId);
        }
        return model;
    }
    public static PlayerGangRightGroupCfgModel FindElseCreatePlayerGangRightGroupCfgModel(int key, int cfgId)
    {
        return FindElseCreatePlayerGangRightGroupCfgModel(gPlayerGangRightGroupCfgModelSet, key, cfgId);
    }
}

/*
 * Loads PlayerGangEventCfgModel entries from the CfgService loader into a keyed set or a plain
 * list, and finds or creates single models by key. The set path keys each model by the row's entry
 * id and fills it from that row. The list path keeps every row in sheet order with no key. The
 * find path fills a new model from a cfgId that need not match its key.
 */
using UnityEngine;
using System.Collections.Generic;


public partial class SetService : Singleton<SetService>
{
    public static void FillAllPlayerGangEventCfgModel(PlayerGangEventCfgModelSet set)
    {
        PlayerGangEventCfgModelCSVCfgLoader csv = CfgService.gPlayerGangEventCfgModelCSVCfgLoader;
        for (int i = 0, imax = csv.sheet.entryCount; i < imax; ++i)
        {
            int key = csv.sheet.FindEntryId(i);
            // Rows whose id lookup gives a negative value are skipped, so they never reach the
            // set.
            if (key < 0) {
                continue;
            }
            PlayerGangEventCfgModel model = set.GetModel(key);
            // A key already in the set keeps its model untouched, so with duplicate ids the first
            // row read wins and later rows are ignored.
            if (model == null)
            {
                model = set.CreateModel(key);
                 
                csv.FillModelByEntryIndex(model, i);
            }
        }
    }
    public static void FillAllPlayerGangEventCfgModelByList(List<PlayerGangEventCfgModel> set)
    {
        var csv = CfgService.gPlayerGangEventCfgModelCSVCfgLoader;
        for (int i = 0, imax = csv.sheet.entryCount; i < imax; ++i)
        {
            PlayerGangEventCfgModel model = new PlayerGangEventCfgModel();
            // 先加入列表 然后在用csv中的数据填充内存（该步骤中需要填的数据以对应csv中定义为准）
            set.Add(model);
            csv.FillModelByEntryIndex(model, i);
        }
    }
    public static PlayerGangEventCfgModel FindElseCreatePlayerGangEventCfgModel(PlayerGangEventCfgModelSet set, int key, int cfgId)
    {
        PlayerGangEventCfgModel model = set.GetModel(key);
        if(model == null)
        {
            model = set.CreateModel(key);
            CfgService.FillPlayerGangEventCfgModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Same lookup against the static gPlayerGangEventCfgModelSet, so every caller of this overload
    /// shares one set.
    /// </summary>
    public static PlayerGangEventCfgModel FindElseCreatePlayerGangEventCfgModel(int key, int cfgId)
    {
        return FindElseCreatePlayerGangEventCfgModel(gPlayerGangEventCfgModelSet, key, cfgId);
    }
}

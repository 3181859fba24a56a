/*
 * Builds PlayerHeadIconConditionModel objects from the CfgService loader and stores them keyed in
 * a set, in a list, or one at a time on request. The keyed fill uses each row's entry id and fills
 * from that same row. The find path fills a new model from a cfgId given by the caller. Calls that
 * reach a key already present return or keep the stored model without reloading it.
 */
using UnityEngine;
using System.Collections.Generic;


public partial class SetService : Singleton<SetService>
{
    public static void FillAllPlayerHeadIconConditionModel(PlayerHeadIconConditionModelSet set)
    {
        PlayerHeadIconConditionModelCSVCfgLoader csv = CfgService.gPlayerHeadIconConditionModelCSVCfgLoader;
        for (int i = 0, imax = csv.sheet.entryCount; i < imax; ++i)
        {
            // Negative results from the id lookup mark rows with no usable key; those rows are
            // skipped.
            int key = csv.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            PlayerHeadIconConditionModel model = set.GetModel(key);
            // Only missing keys are created, so running this fill again adds rows that are new but
            // does not refresh ones already loaded.
            if (model == null)
            {
                model = set.CreateModel(key);
                 
                csv.FillModelByEntryIndex(model, i);
            }
        }
    }
    public static void FillAllPlayerHeadIconConditionModelByList(List<PlayerHeadIconConditionModel> set)
    {
        var csv = CfgService.gPlayerHeadIconConditionModelCSVCfgLoader;
        // No key lookup happens on this path; each row simply becomes the next list element.
        for (int i = 0, imax = csv.sheet.entryCount; i < imax; ++i)
        {
            PlayerHeadIconConditionModel model = new PlayerHeadIconConditionModel();
            // 先加入列表 然后在用csv中的数据填充内存（该步骤中需要填的数据以对应csv中定义为准）
            set.Add(model);
            csv.FillModelByEntryIndex(model, i);
        }
    }
    public static PlayerHeadIconConditionModel FindElseCreatePlayerHeadIconConditionModel(PlayerHeadIconConditionModelSet set, int key, int cfgId)
    {
        PlayerHeadIconConditionModel model = set.GetModel(key);
        // Example: key 8 with cfgId 8 creates and fills a model; a second call with key 8 and any
        // cfgId returns that same model untouched.
        if(model == null)
        {
            model = set.CreateModel(key);
            CfgService.FillPlayerHeadIconConditionModel(model, cfgId);
        }
        return model;
    }
    public static PlayerHeadIconConditionModel FindElseCreatePlayerHeadIconConditionModel(int key, int cfgId)
    {
        return FindElseCreatePlayerHeadIconConditionModel(gPlayerHeadIconConditionModelSet, key, cfgId);
    }
}

/*
 * Builds PlayerPvpAwardModel objects from the CfgService loader into a keyed set or an ordered
 * list, and finds or creates one by key. Keyed loading uses each row's own entry id and skips rows
 * without a non-negative id. Find-or-create fills a new model from the caller's cfgId and
 * otherwise returns the stored model unchanged, so whichever path fills a key first decides its
 * contents.
 */
using UnityEngine;
using System.Collections.Generic;


public partial class SetService : Singleton<SetService>
{
    public static void FillAllPlayerPvpAwardModel(PlayerPvpAwardModelSet set)
    {
        PlayerPvpAwardModelCSVCfgLoader csv = CfgService.gPlayerPvpAwardModelCSVCfgLoader;
        for (int i = 0, imax = csv.sheet.entryCount; i < imax; ++i)
        {
            // Negative ids are skipped, so those rows appear only on the list path.
            int key = csv.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            PlayerPvpAwardModel model = set.GetModel(key);
            // A key seen before is not created or filled again.
            if (model == null)
            {
                model = set.CreateModel(key);
                 
                csv.FillModelByEntryIndex(model, i);
            }
        }
    }
    public static void FillAllPlayerPvpAwardModelByList(List<PlayerPvpAwardModel> set)
    {
        var csv = CfgService.gPlayerPvpAwardModelCSVCfgLoader;
        // No key is involved: the list grows by the sheet's entry count on each call.
        for (int i = 0, imax = csv.sheet.entryCount; i < imax; ++i)
        {
            PlayerPvpAwardModel model = new PlayerPvpAwardModel();
            // 先加入列表 然后在用csv中的数据填充内存（该步骤中需要填的数据以对应csv中定义为准）
            set.Add(model);
            csv.FillModelByEntryIndex(model, i);
        }
    }
    public static PlayerPvpAwardModel FindElseCreatePlayerPvpAwardModel(PlayerPvpAwardModelSet set, int key, int cfgId)
    {
        PlayerPvpAwardModel model = set.GetModel(key);
        // Example: key 4 with cfgId 10 stores a model under 4 holding config 10 data; the keyed
        // fill would later leave key 4 untouched.
        if(model == null)
        {
            model = set.CreateModel(key);
            CfgService.FillPlayerPvpAwardModel(model, cfgId);
        }
        return model;
    }
    public static PlayerPvpAwardModel FindElseCreatePlayerPvpAwardModel(int key, int cfgId)
    {
        return FindElseCreatePlayerPvpAwardModel(gPlayerPvpAwardModelSet, key, cfgId);
    }
}

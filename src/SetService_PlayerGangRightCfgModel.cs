/*
 * Fills PlayerGangRightCfgModel objects from the CfgService loader, either into a set keyed by
 * each row's entry id or onto a list in sheet order. Single models can also be found or created by
 * key and filled from a separate cfgId. The keyed fill never overwrites a model already present,
 * so loading twice leaves the first data in place.
 */
using UnityEngine;
using System.Collections.Generic;


public partial class SetService : Singleton<SetService>
{
    public static void FillAllPlayerGangRightCfgModel(PlayerGangRightCfgModelSet set)
    {
        PlayerGangRightCfgModelCSVCfgLoader csv = CfgService.gPlayerGangRightCfgModelCSVCfgLoader;
        for (int i = 0, imax = csv.sheet.entryCount; i < imax; ++i)
        {
            int key = csv.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            PlayerGangRightCfgModel model = set.GetModel(key);
            if (model == null)
            {
                model = set.CreateModel(key);
                 
                csv.FillModelByEntryIndex(model, i);
            }
        }
    }
    public static void FillAllPlayerGangRightCfgModelByList(List<PlayerGangRightCfgModel> set)
    {
        var csv = CfgService.gPlayerGangRightCfgModelCSVCfgLoader;
        // Unlike the keyed fill, no id check is made here: every row, including negative-id or
        // duplicate ones, becomes a list entry, and the list is appended to rather than cleared.
        for (int i = 0, imax = csv.sheet.entryCount; i < imax; ++i)
        {
            PlayerGangRightCfgModel model = new PlayerGangRightCfgModel();
            // 先加入列表 然后在用csv中的数据填充内存（该步骤中需要填的数据以对应csv中定义为准）
            set.Add(model);
            csv.FillModelByEntryIndex(model, i);
        }
    }
    public static PlayerGangRightCfgModel FindElseCreatePlayerGangRightCfgModel(PlayerGangRightCfgModelSet set, int key, int cfgId)
    {
        PlayerGangRightCfgModel model = set.GetModel(key);
        // Example: key 5 with cfgId 12 creates a model under 5 filled from config 12; a later call
        // with key 5 and cfgId 20 returns that same model still holding config 12 data.
        if(model == null)
        {
            model = set.CreateModel(key);
            CfgService.FillPlayerGangRightCfgModel(model, cfgId);
        }
        return model;
    }
    public static PlayerGangRightCfgModel FindElseCreatePlayerGangRightCfgModel(int key, int cfgId)
    {
        return FindElseCreatePlayerGangRightCfgModel(gPlayerGangRightCfgModelSet, key, cfgId);
    }
}

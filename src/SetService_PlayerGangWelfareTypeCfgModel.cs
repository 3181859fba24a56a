/*
 * Loads PlayerGangWelfareTypeCfgModel rows from the CfgService loader into a set keyed by entry id
 * or onto a plain list, and provides find-or-create by key. The set variant reads each row's id,
 * skips negative ones and ignores keys already present. The list variant keeps all rows in sheet
 * order. New models from find-or-create are filled from a caller-given cfgId, and existing ones
 * are returned unchanged.
 */
using UnityEngine;
using System.Collections.Generic;


public partial class SetService : Singleton<SetService>
{
    public static void FillAllPlayerGangWelfareTypeCfgModel(PlayerGangWelfareTypeCfgModelSet set)
    {
        PlayerGangWelfareTypeCfgModelCSVCfgLoader csv = CfgService.gPlayerGangWelfareTypeCfgModelCSVCfgLoader;
        for (int i = 0, imax = csv.sheet.entryCount; i < imax; ++i)
        {
            // Each row's key comes from the sheet, not from the loop index, so keys need not be
            // consecutive.
            int key = csv.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            PlayerGangWelfareTypeCfgModel model = set.GetModel(key);
            // With two rows sharing an id, the second finds the first's model here and is dropped.
            if (model == null)
            {
                model = set.CreateModel(key);
                 
                csv.FillModelByEntryIndex(model, i);
            }
        }
    }
    public static void FillAllPlayerGangWelfareTypeCfgModelByList(List<PlayerGangWelfareTypeCfgModel> set)
    {
        var csv = CfgService.gPlayerGangWelfareTypeCfgModelCSVCfgLoader;
        // Negative-id and duplicate rows are kept here as separate entries, unlike in the keyed
        // fill.
        for (int i = 0, imax = csv.sheet.entryCount; i < imax; ++i)
        {
            PlayerGangWelfareTypeCfgModel model = new PlayerGangWelfareTypeCfgModel();
            // 先加入列表 然后在用csv中的数据填充内存（该步骤中需要填的数据以对应csv中定义为准）
            set.Add(model);
            csv.FillModelByEntryIndex(model, i);
        }
    }
    public static PlayerGangWelfareTypeCfgModel FindElseCreatePlayerGangWelfareTypeCfgModel(PlayerGangWelfareTypeCfgModelSet set, int key, int cfgId)
    {
        PlayerGangWelfareTypeCfgModel model = set.GetModel(key);
        // An existing model is never refilled, even when cfgId differs from the one it was built
        // with.
        if(model == null)
        {
            model = set.CreateModel(key);
            CfgService.FillPlayerGangWelfareTypeCfgModel(model, cfgId);
        }
        return model;
    }
    public static PlayerGangWelfareTypeCfgModel FindElseCreatePlayerGangWelfareTypeCfgModel(int key, int cfgId)
    {
        return FindElseCreatePlayerGangWelfareTypeCfgModel(gPlayerGangWelfareTypeCfgModelSet, key, cfgId);
    }
}

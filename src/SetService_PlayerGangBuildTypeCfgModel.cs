/*
 * Builds PlayerGangBuildTypeCfgModel objects from the loader held in CfgService. It can append one
 * per sheet row to a caller's list, or create a single model on demand under a key in a set,
 * filled from a caller-given config id.
 */
using UnityEngine;
using System.Collections.Generic;


public partial class SetService : Singleton<SetService>
{
    public static void FillAllPlayerGangBuildTypeCfgModelByList(List<PlayerGangBuildTypeCfgModel> set)
    {
        var csv = CfgService.gPlayerGangBuildTypeCfgModelCSVCfgLoader;
        for (int i = 0, imax = csv.sheet.entryCount; i < imax; ++i)
        {
            PlayerGangBuildTypeCfgModel model = new PlayerGangBuildTypeCfgModel();
            // 先加入列表 然后在用csv中的数据填充内存（该步骤中需要填的数据以对应csv中定义为准）
            set.Add(model);
            csv.FillModelByEntryIndex(model, i);
        }
    }
    public static PlayerGangBuildTypeCfgModel FindElseCreatePlayerGangBuildTypeCfgModel(PlayerGangBuildTypeCfgModelSet set, int key, int cfgId)
    {
        PlayerGangBuildTypeCfgModel model = set.GetModel(key);
        // A model already stored under key is returned as it is, even if it was filled from
        // another cfgId; only a newly created model gets filled.
        if(model == null)
        {
            model = set.CreateModel(key);
            CfgService.FillPlayerGangBuildTypeCfgModel(model, cfgId);
        }
        return model;
    }
    public static PlayerGangBuildTypeCfgModel FindElseCreatePlayerGangBuildTypeCfgModel(int key, int cfgId)
    {
        return FindElseCreatePlayerGangBuildTypeCfgModel(gPlayerGangBuildTypeCfgModelSet, key, cfgId);
    }
}

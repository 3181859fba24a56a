/*
 * Loads PowerAwardModel rows from the CfgService loader, either into a set keyed by each row's
 * entry id or onto a list in sheet order.
 */
using UnityEngine;
using System.Collections.Generic;


public partial class SetService : Singleton<SetService>
{
    public static void FillAllPowerAwardModel(PowerAwardModelSet set)
    {
        PowerAwardModelCSVCfgLoader csv = CfgService.gPowerAwardModelCSVCfgLoader;
        for (int i = 0, imax = csv.sheet.entryCount; i < imax; ++i)
        {
            // Negative ids are skipped, and a key already present is not created or filled again.
            int key = csv.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            PowerAwardModel model = set.GetModel(key);
            if (model == null)
            {
                model = set.CreateModel(key);
                 
                csv.FillModelByEntryIndex(model, i);
            }
        }
    }
    public static void FillAllPowerAwardModelByList(List<PowerAwardModel> set)
    {
        var csv = CfgService.gPowerAwardModelCSVCfgLoader;
        // Every row is appended here, including negative-id and duplicate ones, and the list is
        // not cleared first.
        for (int i = 0, imax = csv.sheet.entryCount; i < imax; ++i)
        {
            PowerAwardModel model = new PowerAwardModel();
            // 先加入列表 然后在用csv中的数据填充内存（该步骤中需要填的数据以对应csv中定义为准）
            set.Add(model);
            csv.FillModelByEntryIndex(model, i);
        }
    }
}

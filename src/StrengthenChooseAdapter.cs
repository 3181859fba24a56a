/*
 * Lists the strengthen types for the player's level whose system is available and whose
 * is_in_choose_win flag is 2.
 */
using UnityEngine;
using System.Collections.Generic;

public class StrengthenChooseAdapter : AdapterBase {


    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        int level = ZoneObjectService.selfLevel;
        List<StrengthenTypeModel> models = StrengthenService.GetAllStrengthens(level);
        List<StrengthenTypeModel> listModels = models.FindAll(x => x.isApiValid && x.is_in_choose_win == 2);
        data = listModels.ConvertAll((x) => { return x as ModelBase; });
    }
}

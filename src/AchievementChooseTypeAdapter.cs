using UnityEngine;
using System.Collections.Generic;
using System;
/// <summary>
/// Builds the achievement list for a selected type, sorted for display. A main menu shows every
/// visible achievement of its classify. A sub-type shows only its own classify under the parent.
/// </summary>
public class AchievementChooseTypeAdapter : AdapterBase 
{
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        AchievementTypeModel model = datumAs<AchievementTypeModel>();
        if(model != null)
        {
            int classify = model.isMainMenu ? model.classify : model.parentClassify;
            List<AchievementModel> list;
            if (model.isMainMenu)
                list = AchievementService.instance.GetVisibleModelsByType(classify, true);
            else
                list = AchievementService.instance.GetModelByClassify(model.parentClassify, model.classify);

            // The weighted sum ranks, in order of weight: self-achieved first (1000), award not
            // yet taken (100), reached first (10), then ascending cfgId (1). This holds as long as
            // each comparison gives -1, 0 or 1. Example: lh self-achieved, rh not, gives -1000
            // plus at most 111 from the other terms, so lh sorts first.
            list.Sort((lh, rh) =>
            {
                return lh.cfgId.CompareTo(rh.cfgId) + 1000 * rh.isSelfAchiever.CompareTo(lh.isSelfAchiever) + 10 * rh.CheckReached().CompareTo(lh.CheckReached()) + lh.isGetAward.CompareTo(rh.isGetAward) * 100;
            });
            data = list.ConvertAll<ModelBase>(x => x);
        }
    }
}

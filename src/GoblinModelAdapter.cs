/*
 * Lists every goblin entity from GoblinService.mGoblinEntitySet and re-sorts it on each enable.
 */
using System;
using UnityEngine;

public class GoblinModelAdapter : AdapterBase
{
    protected override void Awake()
    {
        base.Awake();
        datum = GoblinService.mGoblinEntitySet;
    }
    protected override void DoEnable()
    {
        base.DoEnable();
        OnOrganizeData();
    }
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        var models = datumAs<GoblinEntityModelSet>().GetAllModels();
        if (models != null)
        {
            // The goblin whose uid matches travelGoblinGuid comes first, then the rest by quality
            // from highest to lowest. Example: qualities 3, 5 and 1 with the 1 travelling sort as
            // 1, 5, 3. List.Sort is unstable, so equal qualities may change order between
            // refreshes.
            models.Sort((l, r) =>
            {
                if (r.uid.Equals(GoblinService.GenerralInfo.travelGoblinGuid) && l.uid.Equals(GoblinService.GenerralInfo.travelGoblinGuid))
                    return 0;
                else if (r.uid.Equals(GoblinService.GenerralInfo.travelGoblinGuid))
                    return 1;
                else if (l.uid.Equals(GoblinService.GenerralInfo.travelGoblinGuid))
                    return -1;
                return r.quality.CompareTo(l.quality);
            });
            data = models.ConvertAll(x => (ModelBase)x);
        }
        else
        {
            // A null model list clears the adapter's data.
            data = null;
        }
    }
}

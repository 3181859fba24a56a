/*
 * Lists the adventures held in GoblinService.mAdventures in order of acceptance time, and scrolls
 * the list back to the top after each view-model update.
 */
using System.Collections.Generic;

public class GoblinAdventureAdapter : AdapterBase {
    protected override void Awake() {
        datum = GoblinService.mAdventures;
    }

    protected override void OnOrganizeData() {
        base.OnOrganizeData();

        List<GoblinAdventureModel> models = datumAs<GoblinAdventureModelSet>().GetAllModels();
        if (models != null && models.Count > 0) {
            // Sorting is by ascending acceptTime, so the earliest accepted adventure comes first;
            // a null or empty set leaves data null instead.
            models.Sort((GoblinAdventureModel x, GoblinAdventureModel r) => {
                return x.acceptTime.CompareTo(r.acceptTime);
            });

            data = models.ConvertAll<ModelBase>((GoblinAdventureModel x) => {
                return x;
            });
        }
        else
        {
            data = null;
        }
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();

        listViewModel.MoveToPos(ScrollViewPos.top);
    }
}

/*
 * Builds the found-goblin list from GoblinService.FounInfo, sorted by quality and then cfgId,
 * wraps each goblin in a GoblinBarItemModel marked as having data, and simulates a click on the
 * selected entry after the view model updates.
 */
using System.Collections.Generic;

public class GoblinMapAdapter : AdapterBase {
    protected override void OnOrganizeData() {
        base.OnOrganizeData();

        List<GoblinItemStaticModel> goblins = GoblinService.FounInfo.foundGoblins;
        // A null list leaves both data and liteData as they were; an empty list leaves data
        // unchanged but sets liteData to an empty list.
        if (goblins == null) {
            return;
        }

        if (goblins.Count > 0) {
            goblins.Sort((GoblinItemStaticModel x, GoblinItemStaticModel r) => {
                int result = x.quality.CompareTo(r.quality);
                if (result == 0) {
                    result = x.cfgId.CompareTo(r.cfgId);
                }

                return result;
            });

            data = goblins.ConvertAll<ModelBase>((GoblinItemStaticModel x) => {
                return x;
            });
        }

        List<GoblinBarItemModel> items = new List<GoblinBarItemModel>();
        for (int i = 0; i < goblins.Count; i++) {
            GoblinBarItemModel item = new GoblinBarItemModel();
            item.data = goblins[i];
            item.mStatus = GoblinBarItemModel.Status.havedata;
            items.Add(item);
        }
        liteData = items.ConvertAll<LiteModelBase>((GoblinBarItemModel x) => {
            return x;
        });
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        SimulationClickSel();
    }
}

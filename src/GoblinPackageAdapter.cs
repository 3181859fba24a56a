/*
 * Lays out the goblin bag as a fixed row of FMA_GOBLIN_MAX_BOX_COUNT slots that is built once and
 * reused. Owned goblins fill the first slots in sorted order, unlocked slots follow empty, and the
 * rest stay locked. The data is reorganized on every enable. After view-model updates the
 * selection is kept within the owned goblins and clicked again.
 */
using System.Collections.Generic;

public class GoblinPackageAdapter : AdapterBase {
    List<GoblinBarItemModel> items;

    protected override void Awake() {
        datum = GoblinService.mGoblinEntitySet;
    }

    protected override void DoEnable() {
        base.DoEnable();
        OnOrganizeData();
    }

    protected override void OnOrganizeData() {
        base.OnOrganizeData();

        if (items == null) {
            items = new List<GoblinBarItemModel>();
            for (int i = 0; i < Formula.FMA_GOBLIN_MAX_BOX_COUNT; i++) {
                GoblinBarItemModel m = new GoblinBarItemModel();
                m.mStatus = GoblinBarItemModel.Status.locked;
                items.Add(m);
            }
        }

        List<GoblinEntityModel> models = datumAs<GoblinEntityModelSet>().GetAllModels();
        if (models != null) {
            // Traveling goblins sort first, then those with higher Intimacy, then higher quality,
            // then lower cfgId.
            models.Sort((GoblinEntityModel l, GoblinEntityModel r) => {
                if (r.isTraveling != l.isTraveling) {
                    if (r.isTraveling) {
                        return 1;
                    }
                    if (l.isTraveling) {
                        return -1;
                    }
                }

                int result = -l.Intimacy.CompareTo(r.Intimacy);
                if (result == 0) {
                    result = -l.quality.CompareTo(r.quality);
                }
                if (result == 0) {
                    result = l.cfgId.CompareTo(r.cfgId);
                }
                return result;
            });

            data = models.ConvertAll<ModelBase>((GoblinEntityModel x) => {
                return x;
            });

            int index = 0;
            for (; index < models.Count; index++) {
                items[index].mStatus = GoblinBarItemModel.Status.havedata;
                items[index].data = models[index];
            }

            // The three loops share index; e.g. 3 goblins, 5 unlocked slots and 10 slots in all
            // give slots 0–2 with data, 3–4 empty and 5–9 locked. A null model list leaves the
            // slots as they were last set.
            for (; index < GoblinService.GenerralInfo.unlockPackageCount; index++) {
                items[index].mStatus = GoblinBarItemModel.Status.havenodata;
                items[index].data = null;
            }

            for (; index < Formula.FMA_GOBLIN_MAX_BOX_COUNT; index++) {
                items[index].mStatus = GoblinBarItemModel.Status.locked;
                items[index].data = null;
            }
        }
        
        liteData = items.ConvertAll<LiteModelBase>((GoblinBarItemModel x) => {
            return x;
        });
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        if (!GoblinService.IsHaveNoGoblin)
        {
            // A selection index past the last owned goblin falls back to the first slot before the
            // click is simulated.
            if (GetSelIdx() > GoblinService.mGoblinEntitySet.count - 1)
            {
                SetSelIdx(0);
            }

            SimulationClickSel();
        }
    }
}

/*
 * Feeds the pet window's pet list: SetParam snapshots all player pets sorted by fighting,
 * substitute, score, quality and cfgId, and OnOrganizeData rebuilds the shown order from that
 * snapshot against the current model set. The list length covers owned bar slots plus locked slots
 * up to a cap. A fighting or substitute change records the currently shown pet's uid so that after
 * the refresh that pet is selected again and clicked; otherwise the old selection index is kept,
 * or reset to the first when it is out of range.
 */
using System.Collections.Generic;
using UnityEngine;

public class PetWin_PetListAdapterBoard : AdapterBase
{
    public int showLockCount = 1;

    protected override void Awake()
    {
        base.Awake();
        PetService.PetBarCountChangeEvt += Refresh;
        PetService.OnFightingPetChangeEvts += OnFightingPetChangeEvts;
        PetService.OnSubititutePetChangeEvts += OnSubititutePetChangeEvts;
        PetService.mPetModelSet.onDataChangeEvts += Refresh;
    }

    protected override void DoOnDestroy()
    {
        PetService.PetBarCountChangeEvt -= Refresh;
        PetService.OnFightingPetChangeEvts -= OnFightingPetChangeEvts;
        PetService.OnSubititutePetChangeEvts -= OnSubititutePetChangeEvts;
        PetService.mPetModelSet.onDataChangeEvts -= Refresh;
        base.DoOnDestroy();
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        // Example: 3 bar slots with showLockCount 1 gives 4 entries, unless
        // Formula.FMA_PET_MAX_UNLOCK_COUNT is lower.
        wrapListCount = Mathf.Min(PetService.PetBarCount + showLockCount, Formula.FMA_PET_MAX_UNLOCK_COUNT);

        List<PlayerPetModel> visualList = new List<PlayerPetModel>();
        List<PlayerPetModel> petVisualList = PetService.mPetModelSet.GetAllModels();
        // Walks the sorted snapshot so its order survives; fighting pets go to the front and a
        // substitute goes right after a fighting pet, or to the front if none is placed yet. Each
        // matched pet is removed from the live list so it is not added twice.
        for (int i = 0; i < list.Count; i++)
        {
            var model = petVisualList.Find(x => x.uid == list[i].uid);
            if (model != null)
            {
                if (model.isFighting)
                {
                    visualList.Insert(0, model);
                }
                else if (model.isSubstitute)
                {
                    visualList.Insert(visualList.Exists(x => x.isFighting) ? 1 : 0, model);
                }
                else
                {
                    visualList.Add(model);
                }

                petVisualList.Remove(model);
            }
        }

        // Pets in the model set that were not in the snapshot are appended after all snapshot
        // pets.
        visualList.AddRange(petVisualList);

        data = visualList.ConvertAll<ModelBase>(x => x);
    }

    List<PlayerPetModel> list;
    List<UIViewModelBase> vmList;
    string selPetUid;

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        int idx;
        if (!string.IsNullOrEmpty(selPetUid))
        {
            // A uid set by the change handlers takes priority over the stored index; if that pet
            // is no longer in data, idx stays -1 and no item is clicked.
            idx = data.FindIndex(x => x.uid == selPetUid);
            if (idx > -1)
            {
                SetSelIdx(idx);
            }
        }
        else
        {
            idx = GetSelIdx();

            if (data != null && idx >= data.Count)
            {
                SetSelIdx(0);
            }
        }

        // The chosen pet's view is clicked so the selection is pushed the same way a tap would
        // push it.
        if (data != null && data.Count > 0 && idx >= 0 && idx < data.Count)
        {
            var mVM = GetViewByDatum(data[idx]);
            if (mVM != null)
            {
                mVM.SimulationClick();
            }
        }

        BackToTop();

        // Cleared so the next plain refresh falls back to the selection index.
        selPetUid = string.Empty;

        var allList = GetAllView();
        if (allList != null && allList.Count > 0)
        {
            for (int i = 0; i < allList.Count; i++)
            {
                var item = allList[i];
                if (item != null && validViewMaskSetToItem)
                {
                    item.SetAPIViewMask(validViewMask);
                    if (item.apiView != null)
                    {
                        item.apiView.Refresh();
                    }
                }
            }
        }
    }

    void OnFightingPetChangeEvts()
    {
        selPetUid = parentWindow != null && parentWindow.datum != null ? parentWindow.datum.uid : string.Empty;
        Refresh();
    }

    void OnSubititutePetChangeEvts()
    {
        selPetUid = parentWindow != null && parentWindow.datum != null ? parentWindow.datum.uid : string.Empty;
        Refresh();
    }

    public void SetParam()
    {
        ResetParam();
        list = PetService.mPetModelSet.GetAllModels();
        list.Sort((l, r) =>
        {
            int i = -l.isFighting.CompareTo(r.isFighting);
            if (i == 0)
            {
                i = -l.isSubstitute.CompareTo(r.isSubstitute);
                if (i == 0)
                {
                    i = -l.PetTotalScore.CompareTo(r.PetTotalScore);
                    if (i == 0)
                    {
                        i = -l.quality.CompareTo(r.quality);
                        if (i == 0)
                        {
                            i = l.cfgId.CompareTo(r.cfgId);
                        }
                    }
                }
            }
            return i;
        });
        Refresh();
    }
}

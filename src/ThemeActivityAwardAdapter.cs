/*
 * Lists the rank-award rows for one battleType and marks the row that holds the player's current
 * rank. The adapter rebuilds its data from BattleFieldService whenever the award model set
 * changes, and it scrolls to the selected row after each view update. SetCurrRank is called by the
 * activity windows after a rank reply; it sets showCurrGo on the matching row, clears it on the
 * rest and refreshes. Each ThemeActivityAwardItem then shows its rank range, its awards and the
 * marker.
 */
using System.Collections.Generic;
using UnityEngine;

public class ThemeActivityAwardAdapter : AdapterBase
{
    public int battleType;
    protected override void Awake()
    {
        base.Awake();

        SetService.gPlayerPvpRankAwardModelSet.onDataChangeEvts += Refresh;
    }
    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        SetService.gPlayerPvpRankAwardModelSet.onDataChangeEvts -= Refresh;
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        List<PlayerPvpRankAwardModel> listA = Singleton<BattleFieldService>.instance.GetPVPRankAwards(this.battleType);
        if(listA != null)
        {
            // ConvertAll with an identity lambda only upcasts, so the rows are the same objects
            // the service returned.
            liteData = listA.ConvertAll<LiteModelBase>(x => x);
        }else
        {
            liteData = null;
        }
    }
    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        MoveToPos(ScrollViewPos.select);
    }

    public void SetCurrRank(int currRank)
    {
        PlayerPvpRankAwardModel curModel = Singleton<BattleFieldService>.instance.GetPvpRankAwardByTypeAndLv(this.battleType, currRank);
        List<PlayerPvpRankAwardModel> listA = Singleton<BattleFieldService>.instance.GetPVPRankAwards(this.battleType);
        if (listA == null)
        {
            return;
        }
        for (int i=0, imax = listA.Count; i<imax; i++)
        {
            // Rows are matched by reference. When no award exists for the rank, curModel is null
            // and every row's flag is cleared.
            if (listA[i] == curModel && curModel != null)
            {
                SetSelIdx(i);
                curModel.showCurrGo = true;
            }else
            {
                listA[i].showCurrGo = false;
            }
        }
        // Refresh rebuilds the rows, and DoUpdateExtViewModel then scrolls to the index chosen by
        // SetSelIdx.
        Refresh();
    }
}

public class ThemeActivityAwardItem : UIViewModelBase
{
    public LabelModel rankLab;

    public AdapterBase adapter;

    public GameObject selfRankGo;

    public int rankTxtId = 464005;
    public int rankTxt2Id = 464069;
    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        PlayerPvpRankAwardModel model = this.liteDatumAs<PlayerPvpRankAwardModel>();
        if (model == null) {
            return;
        }

        // A bracket covering one rank uses rankTxtId with one value; a range such as 4 to 10 uses
        // rankTxt2Id with both ends.
        if (model.minRank == model.maxRank) {
            SetLabelData(rankLab, rankTxtId, new List<object>() { model.minRank });
        }else {
            SetLabelData(rankLab, rankTxt2Id, new List<object>() { model.minRank, model.maxRank });            
        }

        if (adapter != null) {
            adapter.SetLiteData_New<ItemInfoModel>(model.awardList);
        }

        SetGameObjectState(selfRankGo, model.showCurrGo);
    }
}

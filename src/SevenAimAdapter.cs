/*
 * List adapter for the seven-day aims of one day and category. SetParam stores both, refreshes and
 * resets the scroll position. OnOrganizeData fetches the matching aims, sorts them and hands them
 * on as ModelBase. The list also refreshes on every change of the global aim set.
 */
using UnityEngine;
using System.Collections.Generic;

public class SevenAimAdapter : AdapterBase {
    int mDay;
    int mClassify;

    protected override void Awake() {
        base.Awake();

        SetService.gSevenAimModelSet.onDataChangeEvts += Refresh;
    }

    protected override void DoOnDestroy() {
        base.DoOnDestroy();

        SetService.gSevenAimModelSet.onDataChangeEvts -= Refresh;
    }

    protected override void OnOrganizeData() {
        base.OnOrganizeData();
        List<SevenAimModel> sevenAimModels = TargetService.GetAimListByDayClassify(mDay, mClassify);
        if (sevenAimModels != null) {
            sevenAimModels.Sort(SortByID);
            data = sevenAimModels.ConvertAll<ModelBase>(
                x => {
                    return x;
                }
            );
        } else {
            // When the service returns no list, data is cleared so the list shows nothing.
            data = null;
        }
    }

    public void SetParam(int day, int classify) {
        this.mDay = day;
        this.mClassify = classify;
        Refresh();
        ResetScorllPos();
    }

    /// <summary>
    /// Orders first by aim state and then by cfgId; when both are equal it returns 1.
    /// </summary>
    int SortByID(SevenAimModel a1, SevenAimModel a2) {
        if (a1.sevenAnimType.CompareTo(a2.sevenAnimType) != 0)
            return a1.sevenAnimType.CompareTo(a2.sevenAnimType);
        if (a1.cfgId.CompareTo(a2.cfgId) != 0)
            return a1.cfgId.CompareTo(a2.cfgId);
        return 1;
    }
}

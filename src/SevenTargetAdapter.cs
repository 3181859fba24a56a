/*
 * Lists all seven-day targets from TargetService as ModelBase; a null list empties data. SetParam
 * resets the adapter's parameters and then refreshes.
 */
using UnityEngine;
using System.Collections.Generic;

public class SevenTargetAdapter : AdapterBase {

    protected override void OnOrganizeData() {
        base.OnOrganizeData();
        List<SevenTargetModel> Targets = TargetService.GetAllSevenTarget();
        if (Targets != null) {
            data = Targets.ConvertAll<ModelBase>(
                x => {
                    return x;
                }
            );
        } else {
            data = null;
        }
    }

    public void SetParam() {
        ResetParam();
        Refresh();
    }
}

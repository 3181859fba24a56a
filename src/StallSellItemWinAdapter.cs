/*
 * Shows a list of PlayerStallItemModel: SetData stores the list and calls Refresh, and
 * OnOrganizeData casts each entry to ModelBase for the views.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class StallSellItemWinAdapter : AdapterBase {
    public List<PlayerStallItemModel> list;

    protected override void OnOrganizeData() {
        // A null list leaves data as it was, so earlier rows stay shown.
        if (list == null) return;
        data = list.ConvertAll<ModelBase>(toModel);
    }

    static Converter<PlayerStallItemModel, ModelBase> toModel = delegate (PlayerStallItemModel x) {
        return x;
    };

    public void SetData(List<PlayerStallItemModel> newData) {
        list = newData;
        Refresh();
    }
}

/*
 * Feeds bag ItemModelBase entries to the package cells: SetData stores the list and calls Refresh.
 * A null list returns early, so data keeps its previous value.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class StallSellPartPackageItemAdapter : AdapterBase {

    public List<ItemModelBase> list;

    protected override void OnOrganizeData() {
        if (list == null){return;}
        data = list.ConvertAll<ModelBase>(toModel);
    }

    static Converter<ItemModelBase,ModelBase> toModel = delegate(ItemModelBase x) {
        return x;
    };

    public void SetData(List<ItemModelBase> newList) {
        list = newList;
        Refresh();
    }
}

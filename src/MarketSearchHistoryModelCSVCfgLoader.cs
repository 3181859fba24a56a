using UnityEngine;

// Auto generate. Do not edit.
public class MarketSearchHistoryModelCSVCfgLoader : CSVLiteModelCfgLoader
{

    protected override void DoInit()
    {
        base.DoInit();
    }

    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        MarketSearchHistoryModel cfgModelEx = (MarketSearchHistoryModel)mb;
    }

}

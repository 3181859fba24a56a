/*
 * Wraps one market filter entry. liteModel holds a configuration row, and each as-property casts
 * it with as, so it returns null when the row is another type.
 */
using UnityEngine;

public class EquipFilterModel : LiteModel
{
    public LiteModelBase liteModel; 
    public ModelBase model;

    public MarketLvFilterCfgModel asLvFilter
    {
        get { return liteModel as MarketLvFilterCfgModel; }
    }

    public MarketEquipTypeCfgModel asTypeFilter
    {
        get { return liteModel as MarketEquipTypeCfgModel; }
    }

    /// <summary>
    /// This is the same cast as asTypeFilter, so both return the same object or both return null.
    /// </summary>
    public MarketEquipTypeCfgModel asSubTypeFilter
    {
        get { return liteModel as MarketEquipTypeCfgModel; }
    }

    public QualityDef asQuaFilter
    {
        get { return liteModel as QualityDef; }
    }

    public MarketStallCfgModel asStallCfgFilter
    {
        get { return liteModel as MarketStallCfgModel; }
    }

    public MarketAuctionCfgModel asAuctionCfgFilter
    {
        get { return liteModel as MarketAuctionCfgModel; }
    }
}

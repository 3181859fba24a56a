/*
 * One stock band with a price drift; IsStockInZone includes both ends, so leftZone 10 and
 * rightZone 20 accept 10 and 20 but not 21.
 */
using UnityEngine;

public class PlayerStockPriceCfg : ModelBase
{
    [ModelField("stock_type")] public int stockType = 0;
    [ModelField("left_zone")] public int leftZone = 0;
    [ModelField("right_zone")] public int rightZone = 0;
    [ModelField("drift")] public int drift = 0;

    public PlayerStockPriceCfg()
    {
    }

    public bool IsStockInZone(int stock)
    {
        return stock >= leftZone && stock <= rightZone;
    }
}

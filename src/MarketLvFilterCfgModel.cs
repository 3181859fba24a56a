/*
 * Level range row for market filters, read from the min and max columns.
 */
using UnityEngine;

[CSVModel("conf_cli_market_stall_lv_filter")]
public class MarketLvFilterCfgModel : LiteModelBase
{
    [ModelField("id")]
    public int cfgId;
    [ModelField("min")]
    public int minLv;
    [ModelField("max")]
    public int maxLv;
}

/*
 * Score tier config row whose rate is a percent of recommended power.
 */
using UnityEngine;

[CSVModelAttribute("conf_cli_strengthen_power_score")]
public class PowerScoreModel : LiteModel
{
    [ModelField("rate")] public int rate; //推荐战力比例 1%=1
}

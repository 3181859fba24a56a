/*
 * Row of the carry extra awards table, matched by goods_count. awardCount is not read from the
 * table; GangCarryService.UpdateExtraAwardsCount writes it at runtime.
 */
using UnityEngine;
/// <summary>
/// 帮会商路额外奖励表
/// </summary>
[CSVModel("conf_cli_carry_extra")]
public class GangCarryExtraAwardsModel : ModelBase
{
    [ModelField("goods_count")]
    public int goods_count;
    [ModelField("awards")]
    public string awardsStr;
    [ModelField("awards_show")]
    public int tipsId;
    public int awardCount;
}

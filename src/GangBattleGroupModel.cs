using UnityEngine;
using GameSprotoType;
/// <summary>
/// 小队组的数据模型
/// </summary>
[CSVModel("conf_cli_league_battle_group")]
public class GangBattleGroupModel : LiteModel
{
}

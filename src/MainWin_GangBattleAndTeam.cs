/*
 * Declares no members; all behaviour comes from MainWin_TaskTeamBase.
 */
using UnityEngine;

public class MainWin_GangBattleAndTeam : MainWin_TaskTeamBase
{
}

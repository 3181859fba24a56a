/*
 * Adds nothing to MainWin_TaskTeamBase; all behaviour comes from the base class.
 */
using UnityEngine;

public class MainWin_CopyAndTeam : MainWin_TaskTeamBase
{
 
 }

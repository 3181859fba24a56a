using CFG.CMD;
using CFG.COMMAND.CONDITION;
using JetBrains.Annotations;
using BrideFenLibrary;
using BrideFenLibrary.ModelUtility;
using BrideFenLibrary.JSON;
using UnityEngine;

/// <summary>
/// Shared base type for commands that are listed on an NPC menu.
/// </summary>
public class NPCCmd : CmdBaseModel
{
}

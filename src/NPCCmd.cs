/*
 * Empty CmdBaseModel subclass that the NPC command types derive from.
 */
using JetBrains.Annotations;
using UnityEngine;

public class NPCCmd : CmdBaseModel
{
}

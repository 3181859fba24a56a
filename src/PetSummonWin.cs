/*
 * Declares an empty window type with no members of its own; its behaviour comes from WindowModel.
 */
using UnityEngine;

public class PetSummonWin : WindowModel
{
}

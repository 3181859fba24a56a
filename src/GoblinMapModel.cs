/*
 * Empty LiteModel subtype that declares no members of its own.
 */
using UnityEngine;

public class GoblinMapModel : LiteModel
{
}

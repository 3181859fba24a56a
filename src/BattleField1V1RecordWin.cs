/*
 * Window with no members of its own; all behaviour comes from WindowModel.
 */
using UnityEngine;

public class BattleField1V1RecordWin : WindowModel
{
}

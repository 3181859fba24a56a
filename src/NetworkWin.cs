/*
 * Window type that adds no members to WindowModel.
 */
using UnityEngine;
public class NetworkWin : WindowModel
{
}

/*
 * An empty FragmentModel subclass; all its behaviour comes from FragmentModel.
 */
using UnityEngine;
public class MarketWin_Stall_Buy_Equip : FragmentModel
{
}

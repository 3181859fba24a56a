/*
 * Stall listing entry registered under its own name; all data and loading come from the base
 * class.
 */
using UnityEngine;

[InstModel("MarketStallSellItemModel", typeof(string), true)]
public class MarketStallSellItemModel : MarketStallItemBaseModel
{

}

/*
 * Empty model that only calls the base constructor.
 */
using UnityEngine;

public class PlayerMarketMgrModel : ModelBase
{
    public PlayerMarketMgrModel() : base() { }
}

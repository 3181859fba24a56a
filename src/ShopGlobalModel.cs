/*
 * Empty model that only calls the base constructor.
 */
using UnityEngine;

public class ShopGlobalModel : ModelBase
{
    public ShopGlobalModel() : base() { }
}

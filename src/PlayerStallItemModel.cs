using UnityEngine;

/// <summary>
/// This is keyed by string, unlike the int-keyed shop and market tables.
/// </summary>
[InstModel("conf_cli_market_stall", typeof(string), true)]
public class PlayerStallItemModel : ShopItemModelBase
{
    public PlayerStallItemModel() : base()
    {
    }

}

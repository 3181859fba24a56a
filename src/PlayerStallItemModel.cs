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

    /// <summary>
    /// The stall window's goods under the uid of a listing the market's stall requests answered.
    /// </summary>
    public static PlayerStallItemModel Create(MarketStallItemBaseModel data)
    {
        PlayerStallItemModel model = SetService.FindElseCreatePlayerStallItemModel(data.uid, data.cfgId);
        model.uid = data.uid;
        model.price = data.price;
        model.shopItemCount = data.count;
        model.currency = ItemService.FindElseCreateItemCfg(data.stallCfgModel.useItemId) as PlayerSpecialItemModel;
        return model;
    }

    public override void Buy(long count = 1)
    {
        GameFacade.QuestStallBuyItem(uid, count, cfgId, price);
    }
}

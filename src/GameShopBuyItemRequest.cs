/*
 * Packages a game_c2s_shop_buy_item.request for the base class to encode via sproto_param, and
 * recovers the reply as GameShopBuyItemResponse through cast_response.
 */
using GameSprotoType;
using Sproto;

public class GameShopBuyItemRequest : RequestBase
{
    public game_c2s_shop_buy_item.request param = new game_c2s_shop_buy_item.request();

    public GameShopBuyItemRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameShopBuyItemResponse cast_response
    {
        get { return (GameShopBuyItemResponse)this.response; }
    }
}

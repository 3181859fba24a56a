/*
 * Carries the game_c2s_get_shop_server_bandata request body in param; sproto_param exposes it to
 * RequestBase, and cast_response downcasts the base response, throwing if another type is stored.
 */
using GameSprotoType;
using Sproto;

public class GameGetShopServerBandataRequest : RequestBase
{
    public game_c2s_get_shop_server_bandata.request param = new game_c2s_get_shop_server_bandata.request();

    public GameGetShopServerBandataRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetShopServerBandataResponse cast_response
    {
        get { return (GameGetShopServerBandataResponse)this.response; }
    }
}

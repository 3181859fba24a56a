/*
 * Keeps a ready game_c2s_get_market_info request body in param; sproto_param hands it to
 * RequestBase, and cast_response downcasts the stored response field.
 */
using GameSprotoType;
using Sproto;

public class GameGetMarketInfoRequest : RequestBase
{
    public game_c2s_get_market_info.request param = new game_c2s_get_market_info.request();

    public GameGetMarketInfoRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetMarketInfoResponse cast_response
    {
        get { return (GameGetMarketInfoResponse)this.response; }
    }
}

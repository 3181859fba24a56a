/*
 * Keeps a ready game_c2s_get_stall_average_price request body in param; sproto_param hands it to
 * RequestBase, and cast_response downcasts the stored response, yielding null when none is stored.
 */
using GameSprotoType;
using Sproto;

public class GameGetStallAveragePriceRequest : RequestBase
{
    public game_c2s_get_stall_average_price.request param = new game_c2s_get_stall_average_price.request();

    public GameGetStallAveragePriceRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetStallAveragePriceResponse cast_response
    {
        get { return (GameGetStallAveragePriceResponse)this.response; }
    }
}

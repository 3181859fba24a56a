/*
 * Holds a game_c2s_buy_stall_item request payload and returns the reply typed as
 * GameBuyStallItemResponse.
 */
using GameSprotoType;
using Sproto;

public class GameBuyStallItemRequest : RequestBase
{
    public game_c2s_buy_stall_item.request param = new game_c2s_buy_stall_item.request();

    public GameBuyStallItemRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameBuyStallItemResponse cast_response
    {
        // The cast throws InvalidCastException on a mismatched type; null passes through.
        get { return (GameBuyStallItemResponse)this.response; }
    }
}

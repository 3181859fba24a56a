/*
 * Holds the game_c2s_gift_exchange request body that callers fill; sproto_param passes it to
 * RequestBase, and cast_response downcasts the stored response field.
 */
using GameSprotoType;
using Sproto;

public class GameGiftExchangeRequest : RequestBase
{
    public game_c2s_gift_exchange.request param = new game_c2s_gift_exchange.request();

    public GameGiftExchangeRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGiftExchangeResponse cast_response
    {
        get { return (GameGiftExchangeResponse)this.response; }
    }
}

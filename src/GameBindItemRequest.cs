/*
 * Holds a game_c2s_bind_item request payload and returns the reply typed as GameBindItemResponse.
 */
using GameSprotoType;
using Sproto;

public class GameBindItemRequest : RequestBase
{
    public game_c2s_bind_item.request param = new game_c2s_bind_item.request();

    public GameBindItemRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameBindItemResponse cast_response
    {
        // The cast throws InvalidCastException if another response type was stored; null gives
        // null.
        get { return (GameBindItemResponse)this.response; }
    }
}

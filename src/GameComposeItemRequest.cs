/*
 * Holds a game_c2s_compose_item request payload and returns the reply typed as
 * GameComposeItemResponse.
 */
using GameSprotoType;
using Sproto;

public class GameComposeItemRequest : RequestBase
{
    public game_c2s_compose_item.request param = new game_c2s_compose_item.request();

    public GameComposeItemRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameComposeItemResponse cast_response
    {
        // The cast throws InvalidCastException on a mismatched type; null passes through.
        get { return (GameComposeItemResponse)this.response; }
    }
}

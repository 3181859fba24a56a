/*
 * Carries a new game_c2s_item_compose request in param, hands it to the base class through
 * sproto_param, and cast_response casts the base response to GameItemComposeResponse.
 */
using GameSprotoType;
using Sproto;

public class GameItemComposeRequest : RequestBase
{
    public game_c2s_item_compose.request param = new game_c2s_item_compose.request();

    public GameItemComposeRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameItemComposeResponse cast_response
    {
        get { return (GameItemComposeResponse)this.response; }
    }
}

/*
 * Wraps a game_c2s_set_player_head.request and offers it through sproto_param; cast_response
 * downcasts the inherited response, giving null when response is null and throwing if it is
 * another type.
 */
using GameSprotoType;
using Sproto;

public class GameSetPlayerHeadRequest : RequestBase
{
    public game_c2s_set_player_head.request param = new game_c2s_set_player_head.request();

    public GameSetPlayerHeadRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameSetPlayerHeadResponse cast_response
    {
        get { return (GameSetPlayerHeadResponse)this.response; }
    }
}

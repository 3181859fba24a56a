/*
 * Exposes a game_c2s_set_player_title.request as sproto_param so the base class can encode it, and
 * views the reply through cast_response as GameSetPlayerTitleResponse.
 */
using GameSprotoType;
using Sproto;

public class GameSetPlayerTitleRequest : RequestBase
{
    public game_c2s_set_player_title.request param = new game_c2s_set_player_title.request();

    public GameSetPlayerTitleRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameSetPlayerTitleResponse cast_response
    {
        get { return (GameSetPlayerTitleResponse)this.response; }
    }
}

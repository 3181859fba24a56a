/*
 * Holds a game_c2s_cancel_player_title request payload and returns the reply typed as
 * GameCancelPlayerTitleResponse.
 */
using GameSprotoType;
using Sproto;

public class GameCancelPlayerTitleRequest : RequestBase
{
    public game_c2s_cancel_player_title.request param = new game_c2s_cancel_player_title.request();

    public GameCancelPlayerTitleRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameCancelPlayerTitleResponse cast_response
    {
        // The cast throws InvalidCastException if another response type was stored; null passes
        // through.
        get { return (GameCancelPlayerTitleResponse)this.response; }
    }
}

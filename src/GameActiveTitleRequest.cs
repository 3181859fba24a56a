/*
 * Wraps a game_c2s_active_title request body as sproto_param and returns the stored reply cast to
 * GameActiveTitleResponse.
 */
using GameSprotoType;
using Sproto;

public class GameActiveTitleRequest : RequestBase
{
    public game_c2s_active_title.request param = new game_c2s_active_title.request();

    public GameActiveTitleRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameActiveTitleResponse cast_response
    {
        get { return (GameActiveTitleResponse)this.response; }
    }
}

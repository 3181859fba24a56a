/*
 * Wraps the game_c2s_get_title_data request body that callers fill; sproto_param exposes it to
 * RequestBase, and cast_response downcasts the stored response field.
 */
using GameSprotoType;
using Sproto;

public class GameGetTitleDataRequest : RequestBase
{
    public game_c2s_get_title_data.request param = new game_c2s_get_title_data.request();

    public GameGetTitleDataRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetTitleDataResponse cast_response
    {
        get { return (GameGetTitleDataResponse)this.response; }
    }
}

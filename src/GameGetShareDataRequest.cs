/*
 * Carries the game_c2s_get_share_data request body in param; sproto_param exposes it to
 * RequestBase, and cast_response downcasts the base response field.
 */
using GameSprotoType;
using Sproto;

public class GameGetShareDataRequest : RequestBase
{
    public game_c2s_get_share_data.request param = new game_c2s_get_share_data.request();

    public GameGetShareDataRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetShareDataResponse cast_response
    {
        get { return (GameGetShareDataResponse)this.response; }
    }
}

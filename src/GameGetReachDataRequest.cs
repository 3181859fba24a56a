/*
 * Keeps a ready game_c2s_get_reach_data request body in param; sproto_param hands it to
 * RequestBase, and cast_response downcasts the stored response field.
 */
using GameSprotoType;
using Sproto;

public class GameGetReachDataRequest : RequestBase
{
    public game_c2s_get_reach_data.request param = new game_c2s_get_reach_data.request();

    public GameGetReachDataRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetReachDataResponse cast_response
    {
        get { return (GameGetReachDataResponse)this.response; }
    }
}

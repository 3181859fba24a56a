/*
 * Holds the game_c2s_get_aution_info payload that RequestBase reads through sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameGetAutionInfoRequest : RequestBase
{
    public game_c2s_get_aution_info.request param = new game_c2s_get_aution_info.request();

    public GameGetAutionInfoRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    /// <summary>
    /// Null until a response is stored; another type throws InvalidCastException.
    /// </summary>
    public GameGetAutionInfoResponse cast_response
    {
        get { return (GameGetAutionInfoResponse)this.response; }
    }
}

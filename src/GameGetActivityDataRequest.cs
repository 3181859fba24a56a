/*
 * Holds the game_c2s_get_activity_data payload that RequestBase reads through sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameGetActivityDataRequest : RequestBase
{
    public game_c2s_get_activity_data.request param = new game_c2s_get_activity_data.request();

    public GameGetActivityDataRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    /// <summary>
    /// Unchecked cast of the base response: null before arrival, InvalidCastException on a
    /// mismatch.
    /// </summary>
    public GameGetActivityDataResponse cast_response
    {
        get { return (GameGetActivityDataResponse)this.response; }
    }
}

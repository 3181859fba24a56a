/*
 * Carries the game_c2s_get_aim_data payload for RequestBase through sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameGetAimDataRequest : RequestBase
{
    /// <summary>
    /// Built at construction, so callers can set its fields directly.
    /// </summary>
    public game_c2s_get_aim_data.request param = new game_c2s_get_aim_data.request();

    public GameGetAimDataRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetAimDataResponse cast_response
    {
        get { return (GameGetAimDataResponse)this.response; }
    }
}

/*
 * Holds the game_c2s_get_achieve_data payload that RequestBase reads via sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameGetAchieveDataRequest : RequestBase
{
    public game_c2s_get_achieve_data.request param = new game_c2s_get_achieve_data.request();

    public GameGetAchieveDataRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    /// <summary>
    /// Null until a response is stored; any other response type throws on the cast.
    /// </summary>
    public GameGetAchieveDataResponse cast_response
    {
        get { return (GameGetAchieveDataResponse)this.response; }
    }
}

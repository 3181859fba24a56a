/*
 * Carries the game_c2s_get_bus_award payload for RequestBase via sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameGetBusAwardRequest : RequestBase
{
    /// <summary>
    /// Allocated with the request; sproto_param returns this same object.
    /// </summary>
    public game_c2s_get_bus_award.request param = new game_c2s_get_bus_award.request();

    public GameGetBusAwardRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetBusAwardResponse cast_response
    {
        get { return (GameGetBusAwardResponse)this.response; }
    }
}

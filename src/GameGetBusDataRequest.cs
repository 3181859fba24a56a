/*
 * Holds the game_c2s_get_bus_data payload and exposes it to RequestBase as a SprotoTypeBase.
 */
using GameSprotoType;
using Sproto;

public class GameGetBusDataRequest : RequestBase
{
    public game_c2s_get_bus_data.request param = new game_c2s_get_bus_data.request();

    public GameGetBusDataRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    /// <summary>
    /// Unchecked cast: null before arrival, an exception on a type mismatch.
    /// </summary>
    public GameGetBusDataResponse cast_response
    {
        get { return (GameGetBusDataResponse)this.response; }
    }
}

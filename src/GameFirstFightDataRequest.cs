/*
 * Holds the game_c2s_first_fight_data payload and passes it to RequestBase as a SprotoTypeBase.
 */
using GameSprotoType;
using Sproto;

public class GameFirstFightDataRequest : RequestBase
{
    public game_c2s_first_fight_data.request param = new game_c2s_first_fight_data.request();

    public GameFirstFightDataRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    /// <summary>
    /// A null response yields null; a response of another type throws InvalidCastException.
    /// </summary>
    public GameFirstFightDataResponse cast_response
    {
        get { return (GameFirstFightDataResponse)this.response; }
    }
}

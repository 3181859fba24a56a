/*
 * Wraps the game_c2s_set_goblin_travel_begin_time body. Callers fill param, RequestBase sees it
 * through sproto_param, and cast_response gives the typed reply.
 */
using GameSprotoType;
using Sproto;

public class GameSetGoblinTravelBeginTimeRequest : RequestBase
{
    public game_c2s_set_goblin_travel_begin_time.request param = new game_c2s_set_goblin_travel_begin_time.request();

    public GameSetGoblinTravelBeginTimeRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameSetGoblinTravelBeginTimeResponse cast_response
    {
        // A null response yields null. A response of another type throws.
        get { return (GameSetGoblinTravelBeginTimeResponse)this.response; }
    }
}

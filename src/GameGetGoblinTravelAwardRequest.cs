/*
 * Holds the game_c2s_get_goblin_travel_award payload and hands it to RequestBase as a
 * SprotoTypeBase.
 */
using GameSprotoType;
using Sproto;

public class GameGetGoblinTravelAwardRequest : RequestBase
{
    /// <summary>
    /// Allocated with the request; callers fill it and sproto_param returns the same object.
    /// </summary>
    public game_c2s_get_goblin_travel_award.request param = new game_c2s_get_goblin_travel_award.request();

    public GameGetGoblinTravelAwardRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetGoblinTravelAwardResponse cast_response
    {
        get { return (GameGetGoblinTravelAwardResponse)this.response; }
    }
}

/*
 * Carries the game_c2s_goblin_travel request body in param; sproto_param exposes it to
 * RequestBase, and cast_response downcasts the base response field.
 */
using GameSprotoType;
using Sproto;

public class GameGoblinTravelRequest : RequestBase
{
    public game_c2s_goblin_travel.request param = new game_c2s_goblin_travel.request();

    public GameGoblinTravelRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGoblinTravelResponse cast_response
    {
        get { return (GameGoblinTravelResponse)this.response; }
    }
}

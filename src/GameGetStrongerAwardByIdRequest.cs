/*
 * Carries the game_c2s_get_stronger_award_by_id request body in param; sproto_param exposes it to
 * RequestBase, and cast_response downcasts the base response, throwing if another type is stored.
 */
using GameSprotoType;
using Sproto;

public class GameGetStrongerAwardByIdRequest : RequestBase
{
    public game_c2s_get_stronger_award_by_id.request param = new game_c2s_get_stronger_award_by_id.request();

    public GameGetStrongerAwardByIdRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetStrongerAwardByIdResponse cast_response
    {
        get { return (GameGetStrongerAwardByIdResponse)this.response; }
    }
}

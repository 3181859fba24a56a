/*
 * Holds the game_c2s_apply_foe request body as sproto_param and exposes the stored reply cast to
 * GameApplyFoeResponse.
 */
using GameSprotoType;
using Sproto;

public class GameApplyFoeRequest : RequestBase
{
    public game_c2s_apply_foe.request param = new game_c2s_apply_foe.request();

    public GameApplyFoeRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameApplyFoeResponse cast_response
    {
        get { return (GameApplyFoeResponse)this.response; }
    }
}

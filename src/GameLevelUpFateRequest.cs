/*
 * Carries a new game_c2s_level_up_fate request in param, hands it to the base class through
 * sproto_param, and cast_response casts the base response to GameLevelUpFateResponse.
 */
using GameSprotoType;
using Sproto;

public class GameLevelUpFateRequest : RequestBase
{
    public game_c2s_level_up_fate.request param = new game_c2s_level_up_fate.request();

    public GameLevelUpFateRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameLevelUpFateResponse cast_response
    {
        get { return (GameLevelUpFateResponse)this.response; }
    }
}

/*
 * Carries a new game_c2s_level_up_chengwei request in param, exposes it through sproto_param, and
 * cast_response casts the base response to GameLevelUpChengweiResponse, throwing if another type
 * is stored.
 */
using GameSprotoType;
using Sproto;

public class GameLevelUpChengweiRequest : RequestBase
{
    public game_c2s_level_up_chengwei.request param = new game_c2s_level_up_chengwei.request();

    public GameLevelUpChengweiRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameLevelUpChengweiResponse cast_response
    {
        get { return (GameLevelUpChengweiResponse)this.response; }
    }
}

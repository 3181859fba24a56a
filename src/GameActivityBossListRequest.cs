/*
 * Holds the game_c2s_activity_boss_list request body as sproto_param and exposes the reply as
 * GameActivityBossListResponse.
 */
using GameSprotoType;
using Sproto;

public class GameActivityBossListRequest : RequestBase
{
    public game_c2s_activity_boss_list.request param = new game_c2s_activity_boss_list.request();

    public GameActivityBossListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameActivityBossListResponse cast_response
    {
        // A null response gives null; any other response type throws.
        get { return (GameActivityBossListResponse)this.response; }
    }
}

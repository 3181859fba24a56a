/*
 * Carries a new game_c2s_league_seven_get_task request in param, exposes it through sproto_param,
 * and cast_response casts the base response to GameLeagueSevenGetTaskResponse, throwing on another
 * type.
 */
using GameSprotoType;
using Sproto;

public class GameLeagueSevenGetTaskRequest : RequestBase
{
    public game_c2s_league_seven_get_task.request param = new game_c2s_league_seven_get_task.request();

    public GameLeagueSevenGetTaskRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameLeagueSevenGetTaskResponse cast_response
    {
        get { return (GameLeagueSevenGetTaskResponse)this.response; }
    }
}

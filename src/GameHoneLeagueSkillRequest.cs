/*
 * Carries a new game_c2s_hone_league_skill request in param, exposes it through sproto_param, and
 * cast_response casts the base response to GameHoneLeagueSkillResponse, throwing if another type
 * is stored.
 */
using GameSprotoType;
using Sproto;

public class GameHoneLeagueSkillRequest : RequestBase
{
    public game_c2s_hone_league_skill.request param = new game_c2s_hone_league_skill.request();

    public GameHoneLeagueSkillRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameHoneLeagueSkillResponse cast_response
    {
        get { return (GameHoneLeagueSkillResponse)this.response; }
    }
}

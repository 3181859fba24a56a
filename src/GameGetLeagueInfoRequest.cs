/*
 * Carries the game_c2s_get_league_info payload that RequestBase reads through sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameGetLeagueInfoRequest : RequestBase
{
    public game_c2s_get_league_info.request param = new game_c2s_get_league_info.request();

    public GameGetLeagueInfoRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    /// <summary>
    /// Casts the base response; a null response yields null and a mismatch throws.
    /// </summary>
    public GameGetLeagueInfoResponse cast_response
    {
        get { return (GameGetLeagueInfoResponse)this.response; }
    }
}

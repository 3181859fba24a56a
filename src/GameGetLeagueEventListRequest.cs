/*
 * Holds the game_c2s_get_league_event_list payload and exposes it to RequestBase as a
 * SprotoTypeBase.
 */
using GameSprotoType;
using Sproto;

public class GameGetLeagueEventListRequest : RequestBase
{
    /// <summary>
    /// Allocated eagerly; sproto_param returns this same instance.
    /// </summary>
    public game_c2s_get_league_event_list.request param = new game_c2s_get_league_event_list.request();

    public GameGetLeagueEventListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetLeagueEventListResponse cast_response
    {
        get { return (GameGetLeagueEventListResponse)this.response; }
    }
}

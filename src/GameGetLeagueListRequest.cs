/*
 * Holds the game_c2s_get_league_list payload for RequestBase, which reads it through sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameGetLeagueListRequest : RequestBase
{
    public game_c2s_get_league_list.request param = new game_c2s_get_league_list.request();

    public GameGetLeagueListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    /// <summary>
    /// Unchecked cast: null before a response arrives, InvalidCastException for another type.
    /// </summary>
    public GameGetLeagueListResponse cast_response
    {
        get { return (GameGetLeagueListResponse)this.response; }
    }
}

/*
 * Holds the game_c2s_search_player_list body, which callers fill through param and RequestBase
 * reaches through sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameSearchPlayerListRequest : RequestBase
{
    public game_c2s_search_player_list.request param = new game_c2s_search_player_list.request();

    public GameSearchPlayerListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameSearchPlayerListResponse cast_response
    {
        // A direct cast: a null response gives null, and any other type throws.
        get { return (GameSearchPlayerListResponse)this.response; }
    }
}

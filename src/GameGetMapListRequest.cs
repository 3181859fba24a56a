/*
 * Wraps the game_c2s_get_map_list request body that callers fill; sproto_param exposes it to
 * RequestBase, and cast_response downcasts the stored response.
 */
using GameSprotoType;
using Sproto;

public class GameGetMapListRequest : RequestBase
{
    public game_c2s_get_map_list.request param = new game_c2s_get_map_list.request();

    public GameGetMapListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetMapListResponse cast_response
    {
        get { return (GameGetMapListResponse)this.response; }
    }
}

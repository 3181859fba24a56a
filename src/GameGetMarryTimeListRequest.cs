/*
 * Keeps a ready game_c2s_get_marry_time_list request body in param; sproto_param hands it to
 * RequestBase, and cast_response downcasts the stored response, yielding null when none is stored.
 */
using GameSprotoType;
using Sproto;

public class GameGetMarryTimeListRequest : RequestBase
{
    public game_c2s_get_marry_time_list.request param = new game_c2s_get_marry_time_list.request();

    public GameGetMarryTimeListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetMarryTimeListResponse cast_response
    {
        get { return (GameGetMarryTimeListResponse)this.response; }
    }
}

/*
 * Holds the game_c2s_activity_list request body as sproto_param and offers the stored reply cast
 * to GameActivityListResponse.
 */
using GameSprotoType;
using Sproto;

public class GameActivityListRequest : RequestBase
{
    public game_c2s_activity_list.request param = new game_c2s_activity_list.request();

    public GameActivityListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameActivityListResponse cast_response
    {
        get { return (GameActivityListResponse)this.response; }
    }
}

/*
 * Holds the game_c2s_get_group_list payload for RequestBase via sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameGetGroupListRequest : RequestBase
{
    /// <summary>
    /// Created at construction so fields can be set with no null check.
    /// </summary>
    public game_c2s_get_group_list.request param = new game_c2s_get_group_list.request();

    public GameGetGroupListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetGroupListResponse cast_response
    {
        get { return (GameGetGroupListResponse)this.response; }
    }
}

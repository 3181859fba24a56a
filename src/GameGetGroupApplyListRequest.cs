/*
 * Carries the game_c2s_get_group_apply_list payload that RequestBase reads through sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameGetGroupApplyListRequest : RequestBase
{
    public game_c2s_get_group_apply_list.request param = new game_c2s_get_group_apply_list.request();

    public GameGetGroupApplyListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    /// <summary>
    /// Unchecked cast: null before a response arrives, an exception if its type differs.
    /// </summary>
    public GameGetGroupApplyListResponse cast_response
    {
        get { return (GameGetGroupApplyListResponse)this.response; }
    }
}

/*
 * Holds a game_c2s_clear_apply_list request payload and returns the reply typed as
 * GameClearApplyListResponse.
 */
using GameSprotoType;
using Sproto;

public class GameClearApplyListRequest : RequestBase
{
    public game_c2s_clear_apply_list.request param = new game_c2s_clear_apply_list.request();

    public GameClearApplyListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameClearApplyListResponse cast_response
    {
        // The cast throws InvalidCastException on a mismatched type; null passes through.
        get { return (GameClearApplyListResponse)this.response; }
    }
}

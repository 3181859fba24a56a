/*
 * Wraps the game_c2s_get_goblin_item_detail_info payload that RequestBase reads through
 * sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameGetGoblinItemDetailInfoRequest : RequestBase
{
    public game_c2s_get_goblin_item_detail_info.request param = new game_c2s_get_goblin_item_detail_info.request();

    public GameGetGoblinItemDetailInfoRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    /// <summary>
    /// Casts the stored response; a null response yields null and a mismatched type throws
    /// InvalidCastException.
    /// </summary>
    public GameGetGoblinItemDetailInfoResponse cast_response
    {
        get { return (GameGetGoblinItemDetailInfoResponse)this.response; }
    }
}

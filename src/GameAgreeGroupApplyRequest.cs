/*
 * Holds the game_c2s_agree_group_apply request body as sproto_param and returns the stored reply
 * as GameAgreeGroupApplyResponse.
 */
using GameSprotoType;
using Sproto;

public class GameAgreeGroupApplyRequest : RequestBase
{
    public game_c2s_agree_group_apply.request param = new game_c2s_agree_group_apply.request();

    public GameAgreeGroupApplyRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameAgreeGroupApplyResponse cast_response
    {
        // Null stays null; a mismatched type throws.
        get { return (GameAgreeGroupApplyResponse)this.response; }
    }
}

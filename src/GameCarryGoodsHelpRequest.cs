/*
 * Holds a game_c2s_carry_goods_help request payload and returns the reply typed as
 * GameCarryGoodsHelpResponse.
 */
using GameSprotoType;
using Sproto;

public class GameCarryGoodsHelpRequest : RequestBase
{
    public game_c2s_carry_goods_help.request param = new game_c2s_carry_goods_help.request();

    public GameCarryGoodsHelpRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameCarryGoodsHelpResponse cast_response
    {
        // The cast throws InvalidCastException on a mismatched type; null passes through.
        get { return (GameCarryGoodsHelpResponse)this.response; }
    }
}

/*
 * Holds a game_c2s_carry_fill_goods request payload and returns the reply typed as
 * GameCarryFillGoodsResponse.
 */
using GameSprotoType;
using Sproto;

public class GameCarryFillGoodsRequest : RequestBase
{
    public game_c2s_carry_fill_goods.request param = new game_c2s_carry_fill_goods.request();

    public GameCarryFillGoodsRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameCarryFillGoodsResponse cast_response
    {
        // The cast throws InvalidCastException on a mismatched type; null passes through.
        get { return (GameCarryFillGoodsResponse)this.response; }
    }
}

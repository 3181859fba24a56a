/*
 * Holds a game_c2s_carry_buy_fill_goods request payload and returns the reply typed as
 * GameCarryBuyFillGoodsResponse.
 */
using GameSprotoType;
using Sproto;

public class GameCarryBuyFillGoodsRequest : RequestBase
{
    public game_c2s_carry_buy_fill_goods.request param = new game_c2s_carry_buy_fill_goods.request();

    public GameCarryBuyFillGoodsRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameCarryBuyFillGoodsResponse cast_response
    {
        // The cast throws InvalidCastException if another response type was stored; null passes
        // through.
        get { return (GameCarryBuyFillGoodsResponse)this.response; }
    }
}

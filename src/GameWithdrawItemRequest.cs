/*
 * Holds the withdraw-item payload in param, served as sproto_param, while cast_response casts the
 * attached response and throws if its type differs.
 */
using GameSprotoType;
using Sproto;

public class GameWithdrawItemRequest : RequestBase
{
    public game_c2s_withdraw_item.request param = new game_c2s_withdraw_item.request();

    public GameWithdrawItemRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }
    public GameWithdrawItemResponse cast_response {
        get { return (GameWithdrawItemResponse)this.response; }
    }

}

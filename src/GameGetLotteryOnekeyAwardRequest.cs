/*
 * Carries the game_c2s_get_lottery_onekey_award request body in param; sproto_param exposes it to
 * RequestBase, and cast_response downcasts the base response, throwing if another type is stored.
 */
using GameSprotoType;
using Sproto;

public class GameGetLotteryOnekeyAwardRequest : RequestBase
{
    public game_c2s_get_lottery_onekey_award.request param = new game_c2s_get_lottery_onekey_award.request();

    public GameGetLotteryOnekeyAwardRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetLotteryOnekeyAwardResponse cast_response
    {
        get { return (GameGetLotteryOnekeyAwardResponse)this.response; }
    }
}

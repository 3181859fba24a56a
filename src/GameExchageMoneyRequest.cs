/*
 * Carries the game_c2s_exchage_money payload, which RequestBase reads back through sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameExchageMoneyRequest : RequestBase
{
    /// <summary>
    /// Created eagerly, so the same instance is filled by callers and returned by sproto_param.
    /// </summary>
    public game_c2s_exchage_money.request param = new game_c2s_exchage_money.request();

    public GameExchageMoneyRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameExchageMoneyResponse cast_response
    {
        get { return (GameExchageMoneyResponse)this.response; }
    }
}

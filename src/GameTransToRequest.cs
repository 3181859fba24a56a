/*
 * Carries a game_c2s_trans_to payload in param, returned as sproto_param when sent, and offers no
 * typed response accessor.
 */
using GameSprotoType;
using Sproto;

public class GameTransToRequest : RequestBase
{
    public game_c2s_trans_to.request param = new game_c2s_trans_to.request();

    public GameTransToRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }
}

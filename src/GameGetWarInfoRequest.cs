/*
 * Keeps a ready game_c2s_get_war_info request body in param, which sproto_param hands to
 * RequestBase for sending.
 */
using GameSprotoType;
using Sproto;

public class GameGetWarInfoRequest : RequestBase
{
    public game_c2s_get_war_info.request param = new game_c2s_get_war_info.request();

    public GameGetWarInfoRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }
}

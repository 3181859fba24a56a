/*
 * Holds the game_c2s_20v20_info request body as sproto_param and, unlike the other requests here,
 * has no typed reply accessor.
 */
using GameSprotoType;
using Sproto;

public class Game20v20InfoRequest : RequestBase
{
    public game_c2s_20v20_info.request param = new game_c2s_20v20_info.request();

    public Game20v20InfoRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }
}

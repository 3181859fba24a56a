/*
 * Holds the game_c2s_get_drop payload and exposes it to RequestBase through sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameGetDropRequest : RequestBase
{
    /// <summary>
    /// Allocated at construction, so it is never null.
    /// </summary>
    public game_c2s_get_drop.request param = new game_c2s_get_drop.request();

    public GameGetDropRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }
}

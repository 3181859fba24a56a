/*
 * Holds the game_c2s_fashion_level_up payload and exposes it to RequestBase as a SprotoTypeBase.
 */
using GameSprotoType;
using Sproto;

public class GameFashionLevelUpRequest : RequestBase
{
    public game_c2s_fashion_level_up.request param = new game_c2s_fashion_level_up.request();

    public GameFashionLevelUpRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    /// <summary>
    /// Yields null until a response is stored; a response of another type throws.
    /// </summary>
    public GameFashionLevelUpResponse cast_response
    {
        get { return (GameFashionLevelUpResponse)this.response; }
    }
}

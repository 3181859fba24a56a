/*
 * Wraps the game_c2s_get_social_vary_info request body that callers fill; sproto_param exposes it
 * to RequestBase, and cast_response downcasts the stored response, yielding null when none exists.
 */
using GameSprotoType;
using Sproto;

public class GameGetSocialVaryInfoRequest : RequestBase
{
    public game_c2s_get_social_vary_info.request param = new game_c2s_get_social_vary_info.request();

    public GameGetSocialVaryInfoRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetSocialVaryInfoResponse cast_response
    {
        get { return (GameGetSocialVaryInfoResponse)this.response; }
    }
}

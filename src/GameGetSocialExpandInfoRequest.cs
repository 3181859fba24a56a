/*
 * Wraps the game_c2s_get_social_expand_info request body that callers fill; sproto_param exposes
 * it to RequestBase, and cast_response downcasts the stored response, throwing on a mismatched
 * type.
 */
using GameSprotoType;
using Sproto;

public class GameGetSocialExpandInfoRequest : RequestBase
{
    public game_c2s_get_social_expand_info.request param = new game_c2s_get_social_expand_info.request();

    public GameGetSocialExpandInfoRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetSocialExpandInfoResponse cast_response
    {
        get { return (GameGetSocialExpandInfoResponse)this.response; }
    }
}

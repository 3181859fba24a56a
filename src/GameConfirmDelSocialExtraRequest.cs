/*
 * Holds a game_c2s_confirm_del_social_extra request payload, allocated up front, and returns the
 * reply typed as GameConfirmDelSocialExtraResponse.
 */
using GameSprotoType;
using Sproto;

public class GameConfirmDelSocialExtraRequest : RequestBase
{
    public game_c2s_confirm_del_social_extra.request param = new game_c2s_confirm_del_social_extra.request();

    public GameConfirmDelSocialExtraRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameConfirmDelSocialExtraResponse cast_response
    {
        // The cast throws InvalidCastException if another response type was stored; null passes
        // through.
        get { return (GameConfirmDelSocialExtraResponse)this.response; }
    }
}

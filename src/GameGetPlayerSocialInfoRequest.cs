/*
 * Carries the game_c2s_get_player_social_info request body in param; sproto_param exposes it to
 * RequestBase, and cast_response downcasts the base response, throwing if another type is stored.
 */
using GameSprotoType;
using Sproto;

public class GameGetPlayerSocialInfoRequest : RequestBase
{
    public game_c2s_get_player_social_info.request param = new game_c2s_get_player_social_info.request();

    public GameGetPlayerSocialInfoRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetPlayerSocialInfoResponse cast_response
    {
        get { return (GameGetPlayerSocialInfoResponse)this.response; }
    }
}

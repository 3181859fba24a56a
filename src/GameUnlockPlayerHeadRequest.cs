/*
 * Carries the unlock-player-head payload in param, served as sproto_param, and casts the attached
 * response to GameUnlockPlayerHeadResponse, giving null before one is set.
 */
using GameSprotoType;
using Sproto;

public class GameUnlockPlayerHeadRequest : RequestBase
{
    public game_c2s_unlock_player_head.request param = new game_c2s_unlock_player_head.request();

    public GameUnlockPlayerHeadRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }
    public GameUnlockPlayerHeadResponse cast_response {
        get { return (GameUnlockPlayerHeadResponse)this.response; }
    }

}

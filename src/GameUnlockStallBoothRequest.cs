/*
 * Holds the unlock-stall-booth payload in param for the requester via sproto_param, and casts the
 * stored response, which throws if another response type was attached.
 */
using GameSprotoType;
using Sproto;

public class GameUnlockStallBoothRequest : RequestBase
{
    public game_c2s_unlock_stall_booth.request param = new game_c2s_unlock_stall_booth.request();

    public GameUnlockStallBoothRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }
    public GameUnlockStallBoothResponse cast_response {
        get { return (GameUnlockStallBoothResponse)this.response; }
    }

}

/*
 * Carries a new game_c2s_level_up_mount request in param, hands it to the base class through
 * sproto_param, and cast_response casts the base response to GameLevelUpMountResponse.
 */
using GameSprotoType;
using Sproto;

public class GameLevelUpMountRequest : RequestBase
{
    public game_c2s_level_up_mount.request param = new game_c2s_level_up_mount.request();

    public GameLevelUpMountRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameLevelUpMountResponse cast_response
    {
        get { return (GameLevelUpMountResponse)this.response; }
    }
}

/*
 * Carries the unlock-goblin-box payload in param, served as sproto_param, while cast_response
 * casts the attached response and throws if its type differs.
 */
using GameSprotoType;
using Sproto;

public class GameUnlockGoblinBoxRequest : RequestBase
{
    public game_c2s_unlock_goblin_box.request param = new game_c2s_unlock_goblin_box.request();

    public GameUnlockGoblinBoxRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }
    public GameUnlockGoblinBoxResponse cast_response {
        get { return (GameUnlockGoblinBoxResponse)this.response; }
    }

}

/*
 * Carries the game_c2s_get_level_gift request body in param; sproto_param exposes it to
 * RequestBase, and cast_response downcasts the base response field.
 */
using GameSprotoType;
using Sproto;

public class GameGetLevelGiftRequest : RequestBase
{
    public game_c2s_get_level_gift.request param = new game_c2s_get_level_gift.request();

    public GameGetLevelGiftRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetLevelGiftResponse cast_response
    {
        get { return (GameGetLevelGiftResponse)this.response; }
    }
}

/*
 * Wraps the game_c2s_goblin_wash_save request body that callers fill; sproto_param exposes it to
 * RequestBase, and cast_response downcasts the stored response field.
 */
using GameSprotoType;
using Sproto;

public class GameGoblinWashSaveRequest : RequestBase
{
    public game_c2s_goblin_wash_save.request param = new game_c2s_goblin_wash_save.request();

    public GameGoblinWashSaveRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGoblinWashSaveResponse cast_response
    {
        get { return (GameGoblinWashSaveResponse)this.response; }
    }
}

/*
 * Wraps the game_c2s_goblin_call request body that callers fill; sproto_param exposes it to
 * RequestBase, and cast_response downcasts the stored response.
 */
using GameSprotoType;
using Sproto;

public class GameGoblinCallRequest : RequestBase
{
    public game_c2s_goblin_call.request param = new game_c2s_goblin_call.request();

    public GameGoblinCallRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGoblinCallResponse cast_response
    {
        get { return (GameGoblinCallResponse)this.response; }
    }
}

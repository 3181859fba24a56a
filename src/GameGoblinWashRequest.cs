/*
 * Wraps the game_c2s_goblin_wash request body that callers fill; sproto_param exposes it to
 * RequestBase, and cast_response downcasts the stored response.
 */
using GameSprotoType;
using Sproto;

public class GameGoblinWashRequest : RequestBase
{
    public game_c2s_goblin_wash.request param = new game_c2s_goblin_wash.request();

    public GameGoblinWashRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGoblinWashResponse cast_response
    {
        get { return (GameGoblinWashResponse)this.response; }
    }
}

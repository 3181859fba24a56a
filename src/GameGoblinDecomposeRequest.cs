/*
 * Wraps the game_c2s_goblin_decompose request body that callers fill; sproto_param exposes it to
 * RequestBase, and cast_response downcasts the stored response field.
 */
using GameSprotoType;
using Sproto;

public class GameGoblinDecomposeRequest : RequestBase
{
    public game_c2s_goblin_decompose.request param = new game_c2s_goblin_decompose.request();

    public GameGoblinDecomposeRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGoblinDecomposeResponse cast_response
    {
        get { return (GameGoblinDecomposeResponse)this.response; }
    }
}

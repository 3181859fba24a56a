/*
 * Carries the game_c2s_goblin_rest request body in param; sproto_param exposes it to RequestBase,
 * and cast_response downcasts the base response.
 */
using GameSprotoType;
using Sproto;

public class GameGoblinRestRequest : RequestBase
{
    public game_c2s_goblin_rest.request param = new game_c2s_goblin_rest.request();

    public GameGoblinRestRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGoblinRestResponse cast_response
    {
        get { return (GameGoblinRestResponse)this.response; }
    }
}

/*
 * Holds the game_c2s_give_up_goblin_adventure request body that callers fill; sproto_param passes
 * it to RequestBase, and cast_response downcasts the stored response, throwing if another type is
 * stored.
 */
using GameSprotoType;
using Sproto;

public class GameGiveUpGoblinAdventureRequest : RequestBase
{
    public game_c2s_give_up_goblin_adventure.request param = new game_c2s_give_up_goblin_adventure.request();

    public GameGiveUpGoblinAdventureRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGiveUpGoblinAdventureResponse cast_response
    {
        get { return (GameGiveUpGoblinAdventureResponse)this.response; }
    }
}

/*
 * Carries the game_c2s_goblin_adventure_commit request body in param; sproto_param exposes it to
 * RequestBase, and cast_response downcasts the base response, throwing if another type is stored.
 */
using GameSprotoType;
using Sproto;

public class GameGoblinAdventureCommitRequest : RequestBase
{
    public game_c2s_goblin_adventure_commit.request param = new game_c2s_goblin_adventure_commit.request();

    public GameGoblinAdventureCommitRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGoblinAdventureCommitResponse cast_response
    {
        get { return (GameGoblinAdventureCommitResponse)this.response; }
    }
}

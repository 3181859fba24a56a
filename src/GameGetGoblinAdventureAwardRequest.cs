/*
 * Packages the game_c2s_get_goblin_adventure_award payload for RequestBase, which reads it through
 * sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameGetGoblinAdventureAwardRequest : RequestBase
{
    public game_c2s_get_goblin_adventure_award.request param = new game_c2s_get_goblin_adventure_award.request();

    public GameGetGoblinAdventureAwardRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    /// <summary>
    /// Unchecked cast of the base response: null before one exists, InvalidCastException on a
    /// mismatch.
    /// </summary>
    public GameGetGoblinAdventureAwardResponse cast_response
    {
        get { return (GameGetGoblinAdventureAwardResponse)this.response; }
    }
}

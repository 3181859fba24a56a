/*
 * Holds the game_c2s_get_goblin_adventure_tip payload that RequestBase reads via sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameGetGoblinAdventureTipRequest : RequestBase
{
    /// <summary>
    /// Built with the request so callers can set fields immediately; sproto_param returns this
    /// instance.
    /// </summary>
    public game_c2s_get_goblin_adventure_tip.request param = new game_c2s_get_goblin_adventure_tip.request();

    public GameGetGoblinAdventureTipRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetGoblinAdventureTipResponse cast_response
    {
        get { return (GameGetGoblinAdventureTipResponse)this.response; }
    }
}

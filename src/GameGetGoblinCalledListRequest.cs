/*
 * Carries the game_c2s_get_goblin_called_list payload and exposes it to RequestBase as a
 * SprotoTypeBase.
 */
using GameSprotoType;
using Sproto;

public class GameGetGoblinCalledListRequest : RequestBase
{
    public game_c2s_get_goblin_called_list.request param = new game_c2s_get_goblin_called_list.request();

    public GameGetGoblinCalledListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    /// <summary>
    /// Returns null until a response is stored; a response of another type throws.
    /// </summary>
    public GameGetGoblinCalledListResponse cast_response
    {
        get { return (GameGetGoblinCalledListResponse)this.response; }
    }
}

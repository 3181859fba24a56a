/*
 * Holds the game_c2s_get_goblin_data payload for RequestBase through sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameGetGoblinDataRequest : RequestBase
{
    /// <summary>
    /// Created eagerly, so the field is never null after construction.
    /// </summary>
    public game_c2s_get_goblin_data.request param = new game_c2s_get_goblin_data.request();

    public GameGetGoblinDataRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetGoblinDataResponse cast_response
    {
        get { return (GameGetGoblinDataResponse)this.response; }
    }
}

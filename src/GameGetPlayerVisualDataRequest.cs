/*
 * Carries the game_c2s_get_player_visual_data request body in param; sproto_param exposes it to
 * RequestBase, and cast_response downcasts the base response, throwing if another type is stored.
 */
using GameSprotoType;
using Sproto;

public class GameGetPlayerVisualDataRequest : RequestBase
{
    public game_c2s_get_player_visual_data.request param = new game_c2s_get_player_visual_data.request();

    public GameGetPlayerVisualDataRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetPlayerVisualDataResponse cast_response
    {
        get { return (GameGetPlayerVisualDataResponse)this.response; }
    }
}

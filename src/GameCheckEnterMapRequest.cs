/*
 * Holds a game_c2s_check_enter_map request payload and returns the reply typed as
 * GameCheckEnterMapResponse.
 */
using GameSprotoType;
using Sproto;

public class GameCheckEnterMapRequest : RequestBase
{
    public game_c2s_check_enter_map.request param = new game_c2s_check_enter_map.request();

    public GameCheckEnterMapRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameCheckEnterMapResponse cast_response
    {
        // The cast throws InvalidCastException on a mismatched type; null passes through.
        get { return (GameCheckEnterMapResponse)this.response; }
    }
}

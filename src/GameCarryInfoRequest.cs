/*
 * Holds a game_c2s_carry_info request payload and returns the reply typed as
 * GameCarryInfoResponse.
 */
using GameSprotoType;
using Sproto;

public class GameCarryInfoRequest : RequestBase
{
    public game_c2s_carry_info.request param = new game_c2s_carry_info.request();

    public GameCarryInfoRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameCarryInfoResponse cast_response
    {
        // The cast throws InvalidCastException on a mismatched type; null passes through.
        get { return (GameCarryInfoResponse)this.response; }
    }
}

/*
 * Holds a game_c2s_carry_complete request payload and returns the reply typed as
 * GameCarryCompleteResponse.
 */
using GameSprotoType;
using Sproto;

public class GameCarryCompleteRequest : RequestBase
{
    public game_c2s_carry_complete.request param = new game_c2s_carry_complete.request();

    public GameCarryCompleteRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameCarryCompleteResponse cast_response
    {
        // The cast throws InvalidCastException on a mismatched type; null passes through.
        get { return (GameCarryCompleteResponse)this.response; }
    }
}

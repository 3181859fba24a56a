/*
 * Holds the game_c2s_get_aim_total_award payload and exposes it to RequestBase as a
 * SprotoTypeBase.
 */
using GameSprotoType;
using Sproto;

public class GameGetAimTotalAwardRequest : RequestBase
{
    public game_c2s_get_aim_total_award.request param = new game_c2s_get_aim_total_award.request();

    public GameGetAimTotalAwardRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    /// <summary>
    /// Casts the base response; a null response yields null and a wrong type throws.
    /// </summary>
    public GameGetAimTotalAwardResponse cast_response
    {
        get { return (GameGetAimTotalAwardResponse)this.response; }
    }
}

/*
 * Packages the game_c2s_get_aim_award payload for RequestBase via sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameGetAimAwardRequest : RequestBase
{
    /// <summary>
    /// Created with the request; sproto_param always returns this instance.
    /// </summary>
    public game_c2s_get_aim_award.request param = new game_c2s_get_aim_award.request();

    public GameGetAimAwardRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetAimAwardResponse cast_response
    {
        get { return (GameGetAimAwardResponse)this.response; }
    }
}

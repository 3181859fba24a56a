/*
 * Wraps the game_c2s_get_achieve_award payload for RequestBase through sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameGetAchieveAwardRequest : RequestBase
{
    /// <summary>
    /// Never null after construction; sproto_param hands out this same instance.
    /// </summary>
    public game_c2s_get_achieve_award.request param = new game_c2s_get_achieve_award.request();

    public GameGetAchieveAwardRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetAchieveAwardResponse cast_response
    {
        get { return (GameGetAchieveAwardResponse)this.response; }
    }
}

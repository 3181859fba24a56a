/*
 * Holds the game_c2s_get_aim_base_info payload that RequestBase reads through sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameGetAimBaseInfoRequest : RequestBase
{
    public game_c2s_get_aim_base_info.request param = new game_c2s_get_aim_base_info.request();

    public GameGetAimBaseInfoRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    /// <summary>
    /// Yields null before a response is stored and throws if its type differs.
    /// </summary>
    public GameGetAimBaseInfoResponse cast_response
    {
        get { return (GameGetAimBaseInfoResponse)this.response; }
    }
}

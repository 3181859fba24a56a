/*
 * Wraps the game_c2s_get_cboss_info payload that RequestBase reads through sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameGetCbossInfoRequest : RequestBase
{
    /// <summary>
    /// Never null after construction, so callers can assign fields directly.
    /// </summary>
    public game_c2s_get_cboss_info.request param = new game_c2s_get_cboss_info.request();

    public GameGetCbossInfoRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetCbossInfoResponse cast_response
    {
        get { return (GameGetCbossInfoResponse)this.response; }
    }
}

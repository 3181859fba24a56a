/*
 * Packages the game_c2s_get_head_data payload that RequestBase reads through sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameGetHeadDataRequest : RequestBase
{
    public game_c2s_get_head_data.request param = new game_c2s_get_head_data.request();

    public GameGetHeadDataRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    /// <summary>
    /// Yields null before a response is stored; a wrong type throws.
    /// </summary>
    public GameGetHeadDataResponse cast_response
    {
        get { return (GameGetHeadDataResponse)this.response; }
    }
}

/*
 * Packages the game_c2s_fashion_extend payload that RequestBase reads through sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameFashionExtendRequest : RequestBase
{
    /// <summary>
    /// Never null after construction, so callers can set fields directly.
    /// </summary>
    public game_c2s_fashion_extend.request param = new game_c2s_fashion_extend.request();

    public GameFashionExtendRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameFashionExtendResponse cast_response
    {
        get { return (GameFashionExtendResponse)this.response; }
    }
}

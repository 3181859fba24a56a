/*
 * Wraps the game_c2s_fashion_unlock payload that RequestBase reads through sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameFashionUnlockRequest : RequestBase
{
    /// <summary>
    /// Created at construction, so fields can be set without a null check.
    /// </summary>
    public game_c2s_fashion_unlock.request param = new game_c2s_fashion_unlock.request();

    public GameFashionUnlockRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameFashionUnlockResponse cast_response
    {
        get { return (GameFashionUnlockResponse)this.response; }
    }
}

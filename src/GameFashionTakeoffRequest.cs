/*
 * Carries the game_c2s_fashion_takeoff payload, which RequestBase reads through sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameFashionTakeoffRequest : RequestBase
{
    /// <summary>
    /// Allocated with the request; sproto_param returns this same object.
    /// </summary>
    public game_c2s_fashion_takeoff.request param = new game_c2s_fashion_takeoff.request();

    public GameFashionTakeoffRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameFashionTakeoffResponse cast_response
    {
        get { return (GameFashionTakeoffResponse)this.response; }
    }
}

/*
 * Holds the game_c2s_fashion_takeon payload for RequestBase via sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameFashionTakeonRequest : RequestBase
{
    public game_c2s_fashion_takeon.request param = new game_c2s_fashion_takeon.request();

    public GameFashionTakeonRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    /// <summary>
    /// Casts the base response to GameFashionTakeonResponse; a null response yields null and a
    /// mismatch throws.
    /// </summary>
    public GameFashionTakeonResponse cast_response
    {
        get { return (GameFashionTakeonResponse)this.response; }
    }
}

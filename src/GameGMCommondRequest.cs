/*
 * Holds the game_c2s_GM_commond payload that RequestBase reads through sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameGMCommondRequest : RequestBase
{
    public game_c2s_GM_commond.request param = new game_c2s_GM_commond.request();

    public GameGMCommondRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    /// <summary>
    /// Unchecked cast: null before a response exists, an exception for a wrong type.
    /// </summary>
    public GameGMCommondResponse cast_response
    {
        get { return (GameGMCommondResponse)this.response; }
    }
}

/*
 * Holds the game_c2s_alcohol_anwser request body, returned as sproto_param, and exposes the stored
 * reply as GameAlcoholAnwserResponse.
 */
using GameSprotoType;
using Sproto;

public class GameAlcoholAnwserRequest : RequestBase
{
    public game_c2s_alcohol_anwser.request param = new game_c2s_alcohol_anwser.request();

    public GameAlcoholAnwserRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameAlcoholAnwserResponse cast_response
    {
        get { return (GameAlcoholAnwserResponse)this.response; }
    }
}

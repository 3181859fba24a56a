/*
 * Carries a game_c2s_set_auto_fight body, which RequestBase reaches through the sproto_param
 * override.
 */
using GameSprotoType;
using Sproto;

public class GameSetAutoFightRequest : RequestBase
{
    public game_c2s_set_auto_fight.request param = new game_c2s_set_auto_fight.request();

    public GameSetAutoFightRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameSetAutoFightResponse cast_response
    {
        // Returns null for a null response and throws for a response of another type.
        get { return (GameSetAutoFightResponse)this.response; }
    }
}

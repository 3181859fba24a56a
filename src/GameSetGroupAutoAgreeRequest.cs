/*
 * Carries a game_c2s_set_group_auto_agree body, created with the request and returned by
 * sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameSetGroupAutoAgreeRequest : RequestBase
{
    public game_c2s_set_group_auto_agree.request param = new game_c2s_set_group_auto_agree.request();

    public GameSetGroupAutoAgreeRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameSetGroupAutoAgreeResponse cast_response
    {
        // Throws InvalidCastException when response is not a GameSetGroupAutoAgreeResponse.
        get { return (GameSetGroupAutoAgreeResponse)this.response; }
    }
}

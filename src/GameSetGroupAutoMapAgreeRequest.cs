/*
 * Holds the game_c2s_set_group_auto_map_agree body that RequestBase reaches through sproto_param,
 * with requester and tag passed to the base.
 */
using GameSprotoType;
using Sproto;

public class GameSetGroupAutoMapAgreeRequest : RequestBase
{
    public game_c2s_set_group_auto_map_agree.request param = new game_c2s_set_group_auto_map_agree.request();

    public GameSetGroupAutoMapAgreeRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameSetGroupAutoMapAgreeResponse cast_response
    {
        // The cast leaves null as null and throws on any other type.
        get { return (GameSetGroupAutoMapAgreeResponse)this.response; }
    }
}

/*
 * Wraps a game_c2s_agree_group_map request body as sproto_param and reads the stored reply cast to
 * GameAgreeGroupMapResponse.
 */
using GameSprotoType;
using Sproto;

public class GameAgreeGroupMapRequest : RequestBase
{
    public game_c2s_agree_group_map.request param = new game_c2s_agree_group_map.request();

    public GameAgreeGroupMapRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameAgreeGroupMapResponse cast_response
    {
        get { return (GameAgreeGroupMapResponse)this.response; }
    }
}

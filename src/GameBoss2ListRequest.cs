/*
 * Holds a game_c2s_boss2_list request payload and returns the reply typed as
 * GameBoss2ListResponse.
 */
using GameSprotoType;
using Sproto;

public class GameBoss2ListRequest : RequestBase
{
    public game_c2s_boss2_list.request param = new game_c2s_boss2_list.request();

    public GameBoss2ListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        // Always the same instance created with the object, so callers fill its fields in place.
        get { return param; }
    }

    public GameBoss2ListResponse cast_response
    {
        get { return (GameBoss2ListResponse)this.response; }
    }
}

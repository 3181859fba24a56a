/*
 * Wraps a game_c2s_add_socail_relate request body, created with the instance and returned as
 * sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameAddSocailRelateRequest : RequestBase
{
    public game_c2s_add_socail_relate.request param = new game_c2s_add_socail_relate.request();

    public GameAddSocailRelateRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameAddSocailRelateResponse cast_response
    {
        // Casts the stored reply to GameAddSocailRelateResponse; another type throws.
        get { return (GameAddSocailRelateResponse)this.response; }
    }
}

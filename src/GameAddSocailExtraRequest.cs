/*
 * Holds the game_c2s_add_socail_extra request body as sproto_param and exposes the stored reply
 * cast to GameAddSocailExtraResponse.
 */
using GameSprotoType;
using Sproto;

public class GameAddSocailExtraRequest : RequestBase
{
    public game_c2s_add_socail_extra.request param = new game_c2s_add_socail_extra.request();

    public GameAddSocailExtraRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameAddSocailExtraResponse cast_response
    {
        get { return (GameAddSocailExtraResponse)this.response; }
    }
}

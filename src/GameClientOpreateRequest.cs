/*
 * Holds a game_c2s_client_opreate request payload, created eagerly and handed to RequestBase
 * through sproto_param, with no typed response accessor.
 */
using GameSprotoType;
using Sproto;

public class GameClientOpreateRequest : RequestBase
{
    public game_c2s_client_opreate.request param = new game_c2s_client_opreate.request();

    public GameClientOpreateRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }
}

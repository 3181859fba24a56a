/*
 * Holds a game_c2s_change_pk_mode request payload, created eagerly and handed to RequestBase
 * through sproto_param, with no typed response accessor.
 */
using GameSprotoType;
using Sproto;

public class GameChangePkModeRequest : RequestBase
{
    public game_c2s_change_pk_mode.request param = new game_c2s_change_pk_mode.request();

    public GameChangePkModeRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }
}

/*
 * Holds a game_c2s_beak_group request payload and returns the reply typed as
 * GameBeakGroupResponse.
 */
using GameSprotoType;
using Sproto;

public class GameBeakGroupRequest : RequestBase
{
    public game_c2s_beak_group.request param = new game_c2s_beak_group.request();

    public GameBeakGroupRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        // Never null, because param is initialised in its declaration.
        get { return param; }
    }

    public GameBeakGroupResponse cast_response
    {
        get { return (GameBeakGroupResponse)this.response; }
    }
}

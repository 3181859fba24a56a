/*
 * Gives the request machinery a game_c2s_set_ride_mount.request through sproto_param and returns
 * the matching reply through cast_response, cast to GameSetRideMountResponse.
 */
using GameSprotoType;
using Sproto;

public class GameSetRideMountRequest : RequestBase
{
    public game_c2s_set_ride_mount.request param = new game_c2s_set_ride_mount.request();

    public GameSetRideMountRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameSetRideMountResponse cast_response
    {
        get { return (GameSetRideMountResponse)this.response; }
    }
}

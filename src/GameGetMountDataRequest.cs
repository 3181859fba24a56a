/*
 * Holds the game_c2s_get_mount_data request body that callers fill; sproto_param passes it to
 * RequestBase, and cast_response downcasts the stored response field.
 */
using GameSprotoType;
using Sproto;

public class GameGetMountDataRequest : RequestBase
{
    public game_c2s_get_mount_data.request param = new game_c2s_get_mount_data.request();

    public GameGetMountDataRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetMountDataResponse cast_response
    {
        get { return (GameGetMountDataResponse)this.response; }
    }
}

/*
 * Carries the unlock-package-cell payload in param, returned as sproto_param on send, and casts
 * the stored response to GameUnlockPackageCellResponse, null until one is attached.
 */
using GameSprotoType;
using Sproto;

public class GameUnlockPackageCellRequest : RequestBase
{
    public game_c2s_unlock_package_cell.request param = new game_c2s_unlock_package_cell.request();

    public GameUnlockPackageCellRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }
    public GameUnlockPackageCellResponse cast_response {
        get { return (GameUnlockPackageCellResponse)this.response; }
    }

}

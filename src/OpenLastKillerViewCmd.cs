/*
 * Queries the player view for ZoneObjectService.lastKillerUid when executed.
 */
using UnityEngine;

[ModelUniqAttribute((int)CmdId.OpenLastKillerViewCmd)]
public class OpenLastKillerViewCmd : CmdBaseModel
{
    public OpenLastKillerViewCmd()
    {

    }

    protected override void DoExecute()
    {
        base.DoExecute();

        QueryService.QueryPlayerView(ZoneObjectService.lastKillerUid);
    }
}

using UnityEngine;

/// <summary>
/// Opens the gang main window for a gang member, the gang platform otherwise.
/// </summary>
public class OpenGangCmd : CmdBaseModel
{
    protected override void DoExecute()
    {
        base.DoExecute();
        if (Singleton<GangService>.instance.isInGang)
        {
            UIDefWinService.OpenGangMain();
        }
        else
        {
            UIDefWinService.OpenGangPlatform();
        }
    }
}

using UnityEngine;

/// <summary>
/// Breaks the chain when the player is in no gang; unless silent, the gang platform opens so the
/// player can join one.
/// </summary>
public class CheckGangCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public bool silent;

    protected override void DoExecute()
    {
        base.DoExecute();
        if (!Singleton<GangService>.instance.isInGang)
        {
            if (!silent)
            {
                UIDefWinService.OpenGangPlatform();
            }
            SetToBreak(true);
        }
    }
}

/*
 * Opens the award or adventure window through GoblinService; the config-loaded hook adds nothing
 * beyond the base.
 */
using UnityEngine;

[ModelUniqAttribute((int)CmdId.OpenAdventureWnd)]
public class OpenAdventureWnd : CmdBaseModel
{
    public OpenAdventureWnd()
    {
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
    }

    protected override void DoExecute()
    {
        base.DoExecute();

        GoblinService.OpenAwardOrAdventureWnd();
    }
}

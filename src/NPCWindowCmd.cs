/*
 * NPC command that, after the base execution, opens the UI window whose id is winId, through an
 * Intent whose first argument is null.
 */
using JetBrains.Annotations;
using UnityEngine;

[JsonModel(configConst.NPC_WIN_CMD)]
public class NPCWindowCmd : NPCCmd
{
    public int winId { get; private set; }

    protected override void DoExecute()
    {
        base.DoExecute();
        UIService.OpenWindow(new Intent(null, winId));
    }
}

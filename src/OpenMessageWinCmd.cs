using UnityEngine;

/// <summary>
/// Asks the player to confirm the text txtId; OK runs the jump cmdId.
/// </summary>
public class OpenMessageWinCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int txtId;
    [ModelFieldUniqAttribute(1)]
    public int cmdId;

    protected override void DoExecute()
    {
        base.DoExecute();
        UIDefWinService.ShowMessage(txtId, () =>
        {
            CmdService.ExecuteCmd(parent, cmdId);
        });
    }
}

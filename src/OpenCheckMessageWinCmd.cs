using UnityEngine;

/// <summary>
/// Asks the player to confirm the text txtId in a box with a "do not ask again" check (text
/// checkDesId) kept under blackListId; OK runs the jump cmdId, as does a question not asked again.
/// </summary>
public class OpenCheckMessageWinCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int blackListId;
    [ModelFieldUniqAttribute(1)]
    public int txtId;
    [ModelFieldUniqAttribute(2)]
    public int checkDesId;
    [ModelFieldUniqAttribute(3)]
    public int cmdId;

    protected override void DoExecute()
    {
        base.DoExecute();
        UIDefWinService.ShowCheckMessage(blackListId, txtId, checkDesId, () =>
        {
            CmdService.ExecuteCmd(parent, cmdId);
        }, opened =>
        {
            if (!opened)
            {
                CmdService.ExecuteCmd(parent, cmdId);
            }
        });
    }
}

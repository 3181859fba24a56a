using UnityEngine;

/// <summary>
/// Shows a short pop hint with the text textId.
/// </summary>
public class ShowTextPopHintCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int textId;

    protected override void DoExecute()
    {
        base.DoExecute();
        UIDefWinService.ShowPopHintByTextId(textId);
    }
}

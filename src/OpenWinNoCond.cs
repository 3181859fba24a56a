using UnityEngine;

/// <summary>
/// Opens the window widgetId with the command's parent as "cmdData" and the two argument strings,
/// and goes on at once. validDistance, when positive, is handed to the window as the distance
/// from the NPC within which it stays valid. A window that cannot open breaks the chain.
/// </summary>
public class OpenWinNoCond : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int widgetId;
    [ModelFieldUniqAttribute(1)]
    public string cmdArgs1;
    [ModelFieldUniqAttribute(2)]
    public string cmdArgs2;
    [ModelFieldUniqAttribute(3)]
    public float validDistance;

    protected WindowModel mWin;

    protected override void DoFinal()
    {
        mWin = null;
        base.DoFinal();
    }

    protected override void DoExecute()
    {
        base.DoExecute();

        var intent = new Intent(null, widgetId);
        if (parent != null)
        {
            intent.SetValue("cmdData", parent);
        }
        if (validDistance > 0f)
        {
            intent.SetValue("validDistance", validDistance);
        }
        intent.cmdArgs1 = cmdArgs1;
        intent.cmdArgs2 = cmdArgs2;
        mWin = UIService.OpenWindow(intent);
        if (mWin == null)
        {
            SetToBreak(true);
        }
    }
}

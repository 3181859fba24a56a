/// <summary>
/// Stops the command chain with pop hint hintId when system menu systemMenuId is not open; if no
/// menu model comes back, the chain simply continues.
/// </summary>
[ModelUniqAttribute((int)CmdId.CheckSystem)]
public class CheckSystem : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int systemMenuId = 0;

    [ModelFieldUniqAttribute(1)]
    public int hintId = 460078;

    public CheckSystem()
    {
    }

    protected override void DoExecute()
    {
        base.DoExecute();
        SystemMenuModel systemModel = SetService.FindElseCreateSystemMenuModel(systemMenuId, systemMenuId);
        if (systemModel != null)
        {
            if (!systemModel.CheckOpen() )
            {
                UIDefWinService.ShowPopHintByTextId(hintId , null);
                this.SetToBreak(true);
            }
        }
    }
}

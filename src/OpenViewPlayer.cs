/// <summary>
/// Shows a player a chat link names: the menu of actions on that player (of menuClassify, placed
/// by pivot) when openMenu is set, else the player's info window.
/// </summary>
[ModelUniq(712)]
public class OpenViewPlayer : CmdBaseModel
{
    [ModelFieldUniq(0)]
    public string playerid;
    [ModelFieldUniq(1)]
    public bool openMenu;
    [ModelFieldUniq(2)]
    public int menuClassify;
    [ModelFieldUniq(3)]
    public UIWidget.Pivot pivot = UIWidget.Pivot.Center;

    protected override void DoExecute()
    {
        base.DoExecute();
        if (openMenu)
        {
            TargetRoleService.OpenTargetRoleMenuWin(playerid, menuClassify, pivot);
        }
        else
        {
            QueryService.QueryPlayerView(playerid);
        }
    }
}

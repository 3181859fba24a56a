/// <summary>
/// Asks to join the team groupid (from a team's recruiting message in chat).
/// </summary>
[ModelUniq(713)]
public class AskJoinTeam : CmdBaseModel
{
    [ModelFieldUniq(0)]
    public string groupid;

    protected override void DoExecute()
    {
        base.DoExecute();
        if (!string.IsNullOrEmpty(groupid))
        {
            Singleton<GroupService>.instance.ApplyGroup(groupid);
        }
    }
}

/// <summary>
/// Breaks the command chain when the configured camp differs from the player's own camp.
/// </summary>
[ModelUniqAttribute(311)]
public class CheckCampCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int camp;

    protected override void DoExecute()
    {
        base.DoExecute();
        if (camp != ZoneObjectService.selfCamp)
        {
            SetToBreak(true);
        }
    }
}

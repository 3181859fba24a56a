/// <summary>
/// Sets the assist service's automatic mode to the configured autoFight flag.
/// </summary>
[ModelUniqAttribute(308)]
public class AutoFightCmd : BaseAutoCmd
{
    [ModelFieldUniqAttribute(0)]
    public bool autoFight;

    protected override void DoExecute()
    {
        base.DoExecute();
        AssistService.SetAuto(autoFight);
    }
}

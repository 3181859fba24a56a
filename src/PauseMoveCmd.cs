/// <summary>
/// Stops the controlled character by asking the assist service to stand.
/// </summary>
[ModelUniqAttribute(307)]
public class PauseMoveCmd : BaseAutoCmd
{
    protected override void DoExecute()
    {
        base.DoExecute();
        AssistService.Stand();
    }
}

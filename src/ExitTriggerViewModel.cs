/// <summary>
/// Runs the enter commands when the object is destroyed, after base cleanup.
/// </summary>
public class ExitTriggerViewModel : LevelTriggerBase
{
    protected override void OnDestroy()
    {
        base.OnDestroy();

        EnterExecute();
    }
}
